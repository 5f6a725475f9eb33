#!/bin/bash
# Starts MariaDB when it is not running, then creates the database (asstok, or the one named), its user and tblUrun.
set -e
db=${1:-asstok}
mysqladmin -uroot status >/dev/null 2>&1 || service mariadb start
mysql -uroot -e "CREATE DATABASE IF NOT EXISTS $db; CREATE USER IF NOT EXISTS 'asstok'@'localhost' IDENTIFIED BY 'asstok'; GRANT ALL ON $db.* TO 'asstok'@'localhost';"
mysql -uroot "$db" < "$(dirname "$0")/tblUrun.sql"
