#!/usr/bin/env bash
# Starts MariaDB on this machine, creates the database AccRecM and its login, and loads schema.sql.
# MariaDB stands in for the SQL Server that the screens were written for.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
if ! mariadb-admin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mysqld_safe >/dev/null 2>&1 &)
  for _ in $(seq 1 60); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -e "DROP DATABASE IF EXISTS AccRecM; CREATE DATABASE AccRecM CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
  CREATE USER IF NOT EXISTS 'accrecm'@'localhost' IDENTIFIED BY 'accrecm';
  GRANT ALL PRIVILEGES ON AccRecM.* TO 'accrecm'@'localhost'; FLUSH PRIVILEGES;"
mariadb AccRecM < "$here/schema.sql"
echo "MariaDB is up; database AccRecM loaded from $here/schema.sql"
