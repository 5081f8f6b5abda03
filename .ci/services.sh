# Starts (and stops) the services the programs and tests need: MariaDB and Xvfb.
# Sourced by .ci/run and the start scripts. MariaDB keeps its data under /tmp/gourmet-db.
DB_DIR=${DB_DIR:-/tmp/gourmet-db}
DB_SOCK=$DB_DIR/mysqld.sock
export LANG=pt_BR.UTF-8
export GOURMET_DB_NAME=${GOURMET_DB_NAME:-Gourmet}
STARTED_PIDS=()

start_services() {
  if ! mysqladmin --protocol=tcp -h127.0.0.1 -uroot ping >/dev/null 2>&1 && ! mysqladmin --protocol=tcp -h127.0.0.1 -ugourmet -pgourmet ping >/dev/null 2>&1; then
    if [ ! -d "$DB_DIR/data/mysql" ]; then
      mkdir -p "$DB_DIR/data"
      mariadb-install-db --user=root --datadir="$DB_DIR/data" --auth-root-authentication-method=normal >/dev/null
    fi
    mariadbd --user=root --datadir="$DB_DIR/data" --socket="$DB_SOCK" --bind-address=127.0.0.1 --port=3306 \
      --pid-file="$DB_DIR/mysqld.pid" --log-error="$DB_DIR/error.log" &
    STARTED_PIDS+=($!)
    for _ in $(seq 60); do mysqladmin --socket="$DB_SOCK" -uroot ping >/dev/null 2>&1 && break; sleep 1; done
    mysql --socket="$DB_SOCK" -uroot <<SQL
CREATE DATABASE IF NOT EXISTS \`$GOURMET_DB_NAME\`;
CREATE DATABASE IF NOT EXISTS \`${GOURMET_DB_NAME}Test\`;
CREATE USER IF NOT EXISTS 'gourmet'@'%' IDENTIFIED BY 'gourmet';
CREATE USER IF NOT EXISTS 'gourmet'@'localhost' IDENTIFIED BY 'gourmet';
GRANT ALL ON *.* TO 'gourmet'@'%' WITH GRANT OPTION;
GRANT ALL ON *.* TO 'gourmet'@'localhost' WITH GRANT OPTION;
CREATE USER IF NOT EXISTS 'sa'@'%' IDENTIFIED BY '<password>', 'sa'@'localhost' IDENTIFIED BY '<password>';
GRANT ALL ON *.* TO 'sa'@'%', 'sa'@'localhost' WITH GRANT OPTION;
FLUSH PRIVILEGES;
SQL
  fi
  # A printer queue, as a Windows machine always has one: the label and supplier screens pick the first
  # installed printer on opening. Its jobs are dropped; the program's printouts go to the spool.
  if command -v cupsd >/dev/null && ! lpstat -p Gourmet >/dev/null 2>&1; then
    grep -q '^FileDevice Yes' /etc/cups/cups-files.conf || echo 'FileDevice Yes' >> /etc/cups/cups-files.conf
    pgrep -x cupsd >/dev/null || { cupsd -f & STARTED_PIDS+=($!); sleep 1; }
    lpadmin -p Gourmet -E -v file:/dev/null >/dev/null 2>&1 || true
  fi
  if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1366x768x24 >/dev/null 2>&1 &
    STARTED_PIDS+=($!)
    export DISPLAY=:99
    sleep 1
  fi
}

stop_services() {
  for p in "${STARTED_PIDS[@]}"; do kill "$p" 2>/dev/null || true; done
  wait 2>/dev/null || true
}
