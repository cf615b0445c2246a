#!/usr/bin/env bash
# Installs what the project needs when it is missing (Mono, Xvfb, MariaDB, a Chinese font), starts a MariaDB of the project's own
# on 127.0.0.1:3307 (data in .mariadb/, lower_case_table_names=1, utf8mb4) and creates the database from db/.
#   scripts/setup.sh          create the database only when it does not exist yet
#   scripts/setup.sh --fresh  drop it and create it anew (the tests do this)
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
D="$ROOT/.mariadb"
PORT=3307
DB=enterprise

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v mariadbd >/dev/null || need+=(mariadb-server mariadb-client)
dpkg -s fonts-wqy-microhei >/dev/null 2>&1 || need+=(fonts-wqy-microhei)
if [ ${#need[@]} -gt 0 ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq
  apt-get install -y -qq "${need[@]}" >/dev/null
fi

mkdir -p "$D"
cat > "$D/my.cnf" <<CNF
[client]
port=$PORT
socket=$D/mysqld.sock
default-character-set=utf8mb4
[mysqld]
user=root
datadir=$D/data
socket=$D/mysqld.sock
pid-file=$D/mysqld.pid
log-error=$D/error.log
port=$PORT
bind-address=127.0.0.1
lower_case_table_names=1
character-set-server=utf8mb4
collation-server=utf8mb4_general_ci
local_infile=1
skip-log-bin
CNF
SQL=(mariadb --defaults-file="$D/my.cnf" -uroot)
if ! "${SQL[@]}" -e 'select 1' >/dev/null 2>&1; then
  if [ ! -d "$D/data/mysql" ]; then
    mariadb-install-db --defaults-file="$D/my.cnf" --auth-root-authentication-method=normal >"$D/install.log" 2>&1
  fi
  (setsid mariadbd --defaults-file="$D/my.cnf" >/dev/null 2>&1 &)
  for _ in $(seq 1 60); do "${SQL[@]}" -e 'select 1' >/dev/null 2>&1 && break; sleep 1; done
  "${SQL[@]}" -e 'select 1' >/dev/null || { cat "$D/error.log"; exit 1; }
fi

if [ "${1:-}" = "--fresh" ]; then "${SQL[@]}" -e "DROP DATABASE IF EXISTS $DB"; fi
if ! "${SQL[@]}" -e "use $DB" >/dev/null 2>&1; then
  "${SQL[@]}" -e "CREATE DATABASE $DB CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
    CREATE USER IF NOT EXISTS 'erp'@'127.0.0.1' IDENTIFIED BY 'erp';
    CREATE USER IF NOT EXISTS 'erp'@'localhost' IDENTIFIED BY 'erp';
    GRANT ALL ON $DB.* TO 'erp'@'127.0.0.1'; GRANT ALL ON $DB.* TO 'erp'@'localhost'; FLUSH PRIVILEGES;"
  # schema first, then the procedures (db/proc_*.sql), then the seed rows
  for f in "$ROOT/db/schema.sql" "$ROOT"/db/proc_*.sql "$ROOT/db/seed.sql"; do
    if [ -f "$f" ]; then "${SQL[@]}" "$DB" < "$f"; fi
  done
fi
