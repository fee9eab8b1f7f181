SELECT pg_database_size('{0}') AS database_size_bytes,
       (SELECT count(*) FROM public.log_entries) AS log_entries,
       (SELECT count(*) FROM public.archive_entries) AS archive_entries,
       (SELECT min(entry_timestamp) FROM public.log_entries) AS oldest_log_entry,
       (SELECT min(entry_timestamp) FROM public.archive_entries) AS oldest_archive_entry;
