SELECT datname FROM pg_database WHERE datname = '{0}';
