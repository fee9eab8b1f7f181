-- From schema version {0}: the tables and functions are brought up by the schema script, so only the
-- version is recorded (an empty target means the version this schema script creates).
UPDATE public.settings SET value = COALESCE(NULLIF('{1}', ''), '0.7') WHERE name = 'version';
