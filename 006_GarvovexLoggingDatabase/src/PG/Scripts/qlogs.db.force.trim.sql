SELECT source, trimmed FROM public.qlogs_trim({0}, {1});
