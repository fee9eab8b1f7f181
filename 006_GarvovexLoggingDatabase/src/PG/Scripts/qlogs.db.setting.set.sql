INSERT INTO public.settings (name, value) VALUES ('{0}', '{1}') ON CONFLICT (name) DO UPDATE SET value = EXCLUDED.value;
