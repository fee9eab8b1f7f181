-- Logging database schema, version 0.7. Safe to run again: migration runs it on an existing schema.
CREATE TABLE IF NOT EXISTS public.settings (
    name  text PRIMARY KEY,
    value text
);

CREATE TABLE IF NOT EXISTS public.log_entries (
    entry_timestamp timestamp NOT NULL,
    entry_level     text,
    thread          text,
    logger          text,
    process_host    text,
    process_name    text,
    process_id      text,
    payload         text
);
CREATE INDEX IF NOT EXISTS log_entries_entry_timestamp ON public.log_entries (entry_timestamp);

CREATE TABLE IF NOT EXISTS public.archive_entries (LIKE public.log_entries);
CREATE INDEX IF NOT EXISTS archive_entries_entry_timestamp ON public.archive_entries (entry_timestamp);

-- Ages are in hours; 0 switches archiving or purging off.
INSERT INTO public.settings (name, value) VALUES
    ('version', '0.7'),
    ('archive_age_in_hours', '168'),
    ('purge_age_in_hours', '720'),
    ('last_forced_db_trim', '1970-01-01 00:00:00')
ON CONFLICT (name) DO NOTHING;

-- Moves entries older than the cutoff from log_entries to archive_entries (at most max_rows of
-- them, 0 for all) and notifies archive_notification with what was done.
CREATE OR REPLACE FUNCTION public.qlogs_archive(cutoff_in_hours integer, max_rows integer) RETURNS bigint AS $$
DECLARE
    moved bigint := 0;
BEGIN
    IF cutoff_in_hours > 0 THEN
        WITH victims AS (
            SELECT ctid FROM public.log_entries
             WHERE entry_timestamp < localtimestamp - make_interval(hours => cutoff_in_hours)
             ORDER BY entry_timestamp
             LIMIT CASE WHEN max_rows > 0 THEN max_rows END
        ), moved_rows AS (
            DELETE FROM public.log_entries l USING victims v WHERE l.ctid = v.ctid RETURNING l.*
        )
        INSERT INTO public.archive_entries SELECT * FROM moved_rows;
        GET DIAGNOSTICS moved = ROW_COUNT;
    END IF;
    PERFORM pg_notify('archive_notification', json_build_object('cutoff_in_hours', cutoff_in_hours, 'archived', moved)::text);
    RETURN moved;
END;
$$ LANGUAGE plpgsql;

-- Deletes archived entries older than the cutoff and notifies purge_notification.
CREATE OR REPLACE FUNCTION public.qlogs_purge(cutoff_in_hours integer) RETURNS bigint AS $$
DECLARE
    purged bigint := 0;
BEGIN
    IF cutoff_in_hours > 0 THEN
        DELETE FROM public.archive_entries WHERE entry_timestamp < localtimestamp - make_interval(hours => cutoff_in_hours);
        GET DIAGNOSTICS purged = ROW_COUNT;
    END IF;
    PERFORM pg_notify('purge_notification', json_build_object('cutoff_in_hours', cutoff_in_hours, 'purged', purged)::text);
    RETURN purged;
END;
$$ LANGUAGE plpgsql;

-- Deletes the oldest trim_percentage percent of the archive (when trim_archive) and of the log
-- entries, one row per table with the number of rows deleted.
CREATE OR REPLACE FUNCTION public.qlogs_trim(trim_percentage integer, trim_archive boolean)
RETURNS TABLE (source text, trimmed bigint) AS $$
BEGIN
    IF trim_archive THEN
        DELETE FROM public.archive_entries WHERE ctid IN (
            SELECT ctid FROM public.archive_entries ORDER BY entry_timestamp
             LIMIT (SELECT count(*) * trim_percentage / 100 FROM public.archive_entries));
        GET DIAGNOSTICS trimmed = ROW_COUNT;
        source := 'archive_entries';
        RETURN NEXT;
    END IF;
    DELETE FROM public.log_entries WHERE ctid IN (
        SELECT ctid FROM public.log_entries ORDER BY entry_timestamp
         LIMIT (SELECT count(*) * trim_percentage / 100 FROM public.log_entries));
    GET DIAGNOSTICS trimmed = ROW_COUNT;
    source := 'log_entries';
    RETURN NEXT;
END;
$$ LANGUAGE plpgsql;

GRANT SELECT ON public.settings, public.log_entries, public.archive_entries TO qlogs_reader;
