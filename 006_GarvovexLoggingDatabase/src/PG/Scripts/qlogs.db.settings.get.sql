SELECT name, value FROM public.settings ORDER BY name;
