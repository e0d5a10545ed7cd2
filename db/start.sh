#!/usr/bin/env bash
# Starts the MariaDB server that stands in for MySQL, on 127.0.0.1, with its data in a scratch
# folder, then creates one database for each db/NAME.sql and loads that file into it. The address
# comes from BACKEND_DB (host:port, default 127.0.0.1:3307), the same setting the tests and the
# example read. Running it again does no harm: a server that answers is kept with its data, and
# the schema files only create what is missing. A server that does not answer is started anew on
# an empty scratch folder.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
address=${BACKEND_DB:-127.0.0.1:3307}
host=${address%:*}
port=${address##*:}
data=${BACKEND_DB_DATA:-/tmp/backend-mariadb}
socket=$data/mysqld.sock

if { ! command -v mariadbd >/dev/null && [ ! -x /usr/sbin/mariadbd ]; } || ! command -v openssl >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server mariadb-client openssl >/dev/null
fi
export PATH=$PATH:/usr/sbin

client() { mariadb --protocol=socket --socket="$socket" -uroot "$@"; }

if ! client -e "SELECT 1" >/dev/null 2>&1; then
  # No server answers: start one on a new scratch folder, so that it gets the current schema.
  rm -rf "$data"
  mkdir -p "$data"
  mariadb-install-db --user=root --datadir="$data" --auth-root-authentication-method=socket >/dev/null 2>&1
  # A self-signed certificate, as a MySQL server makes for itself, so that the connections
  # EtlDataBase.CreateConnectionStr opens, which require TLS, are served.
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=backend-test-db" \
    -keyout "$data/server-key.pem" -out "$data/server-cert.pem" >/dev/null 2>&1
  (mariadbd --user=root --datadir="$data" --socket="$socket" --pid-file="$data/mysqld.pid" \
    --bind-address="$host" --port="$port" --skip-name-resolve \
    --ssl-cert="$data/server-cert.pem" --ssl-key="$data/server-key.pem" \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    >"$data/server.log" 2>&1 &)
  for _ in $(seq 1 60); do
    client -e "SELECT 1" >/dev/null 2>&1 && break
    sleep 1
  done
  client -e "SELECT 1" >/dev/null || { cat "$data/server.log"; exit 1; }
fi

# The user that EtlDataBase.CreateConnectionStr names, with the password as that code writes it.
client -e "DELETE FROM mysql.global_priv WHERE User=''; FLUSH PRIVILEGES;
  CREATE USER IF NOT EXISTS 'dev'@'%' IDENTIFIED BY '<password>';
  GRANT ALL PRIVILEGES ON *.* TO 'dev'@'%'; FLUSH PRIVILEGES;"
for schema in "$here"/*.sql; do
  name=$(basename "$schema" .sql)
  client -e "CREATE DATABASE IF NOT EXISTS \`$name\` CHARACTER SET utf8mb4"
  client "$name" <"$schema"
done
echo "MariaDB answers on $host:$port"
