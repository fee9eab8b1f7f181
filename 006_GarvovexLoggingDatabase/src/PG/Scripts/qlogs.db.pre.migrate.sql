-- Nothing has to be prepared before migrating from schema version {0}.
SELECT value FROM public.settings WHERE name = 'version';
