SELECT public.qlogs_purge({0});
