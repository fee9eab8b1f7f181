SELECT name, setting FROM pg_settings WHERE name IN ('server_version', 'server_encoding', 'max_connections');
