ALTER DATABASE "{0}" OWNER TO qlogs_writer;
GRANT CONNECT ON DATABASE "{0}" TO qlogs_users;
