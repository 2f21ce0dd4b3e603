#!/usr/bin/env bash
# Installs Debian's MariaDB when missing, starts it, and makes the database, its user and the schema
# that the tests and the example reach through JALVONIA_DB (see README).
set -euo pipefail
cd "$(dirname "$0")/.."
if ! command -v mariadbd >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
mariadb-admin ping >/dev/null 2>&1 || service mariadb start
mariadb -e "CREATE DATABASE IF NOT EXISTS jalvonia;
  CREATE USER IF NOT EXISTS 'jalvonia'@'127.0.0.1' IDENTIFIED BY 'jalvonia';
  GRANT ALL ON jalvonia.* TO 'jalvonia'@'127.0.0.1';"
mariadb jalvonia < src/schema.sql
