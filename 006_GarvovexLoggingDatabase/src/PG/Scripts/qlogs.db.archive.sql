SELECT public.qlogs_archive({0}, {1});
