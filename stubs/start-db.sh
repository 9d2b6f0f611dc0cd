#!/usr/bin/env bash
# Stand-in for the ERP's Oracle server: MariaDB in Oracle mode on 127.0.0.1, in its own data
# folder, at the port CYLEDOR_DB_PORT. It creates the database SYSADM and the user that the
# connection strings name, drops the anonymous accounts (they would take the logins of users made
# with a plain CREATE USER NAME) and loads db/schema.sql. Run again, it restarts the server and
# loads the schema anew (the schema script drops what it creates).
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
port="${CYLEDOR_DB_PORT:-3307}"
user="${CYLEDOR_DB_USER:-cyledor}"
password="${CYLEDOR_DB_PASSWORD:-cyledor}"
data="${CYLEDOR_DB_DATA:-$root/.data/mariadb}"
sock="$data/mariadb.sock"
client=(mariadb --protocol=socket --socket="$sock" -uroot)

if [ -f "$data/mariadb.pid" ] && kill -0 "$(cat "$data/mariadb.pid")" 2>/dev/null; then
  kill "$(cat "$data/mariadb.pid")"
  while kill -0 "$(cat "$data/mariadb.pid" 2>/dev/null)" 2>/dev/null; do sleep 0.2; done
fi
if [ ! -d "$data/mysql" ]; then
  mkdir -p "$data"
  mariadb-install-db --no-defaults --user=root --datadir="$data" --auth-root-authentication-method=socket >/dev/null
fi
mariadbd --no-defaults --user=root --datadir="$data" --socket="$sock" --pid-file="$data/mariadb.pid" \
  --bind-address=127.0.0.1 --port="$port" --sql-mode=ORACLE --lower-case-table-names=1 \
  --character-set-server=utf8mb4 --log-error="$data/mariadb.err" --skip-log-bin >/dev/null 2>&1 &
for _ in $(seq 1 100); do "${client[@]}" -e 'select 1' >/dev/null 2>&1 && break; sleep 0.2; done
"${client[@]}" <<SQL
CREATE DATABASE IF NOT EXISTS SYSADM;
CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$password';
CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$password';
GRANT ALL ON *.* TO '$user'@'127.0.0.1' WITH GRANT OPTION;
GRANT ALL ON *.* TO '$user'@'localhost' WITH GRANT OPTION;
DROP USER IF EXISTS ''@'localhost', ''@'$(hostname)';
SQL
"${client[@]}" SYSADM < "$root/db/schema.sql"
echo "database stand-in on 127.0.0.1:$port (user $user, database SYSADM)"
