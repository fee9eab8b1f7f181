SELECT entry_timestamp, entry_level, thread, logger, process_host, process_name, process_id, payload FROM public.log_entries
 WHERE entry_timestamp >= '{0}' AND entry_timestamp < '{1}' AND coalesce(entry_level, '') LIKE '{2}'
   AND coalesce(process_host, '') LIKE '{3}' AND coalesce(process_name, '') LIKE '{4}'
UNION ALL
SELECT entry_timestamp, entry_level, thread, logger, process_host, process_name, process_id, payload FROM public.archive_entries
 WHERE entry_timestamp >= '{0}' AND entry_timestamp < '{1}' AND coalesce(entry_level, '') LIKE '{2}'
   AND coalesce(process_host, '') LIKE '{3}' AND coalesce(process_name, '') LIKE '{4}';
