SELECT pg_database_size('{0}');
