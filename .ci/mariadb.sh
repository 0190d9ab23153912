#!/usr/bin/env bash
# Startet MariaDB auf 127.0.0.1:3306 (falls nicht schon laeuft) und legt Testdatenbank und -benutzer an.
# Die Tests und das Beispiel lesen die Verbindung aus tests/mariadb.cfg (Einstellung, keine feste Adresse im Code).
set -eu
if ! mysqladmin ping --silent >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld 2>/dev/null || true
  (mysqld_safe --bind-address=127.0.0.1 --port=3306 >/dev/null 2>&1 &)
  for i in $(seq 1 60); do mysqladmin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -uroot <<'SQL'
CREATE DATABASE IF NOT EXISTS cytelor_test;
CREATE USER IF NOT EXISTS 'cytelor'@'localhost' IDENTIFIED BY 'cytelor';
CREATE USER IF NOT EXISTS 'cytelor'@'127.0.0.1' IDENTIFIED BY 'cytelor';
GRANT ALL ON cytelor_test.* TO 'cytelor'@'localhost';
GRANT ALL ON cytelor_test.* TO 'cytelor'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
