#!/usr/bin/env bash
# Recetas: `bash site.sh start` installs what is missing, sets up PostgreSQL, builds, lays out the
# site in build/site and leaves it running on 127.0.0.1; `bash site.sh test` does the same, runs
# every test, then stops what it started; `bash site.sh stop` stops the site.
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$(pwd)
BUILD=$ROOT/build
SITE=$BUILD/site
PORT=${RECETAS_PORT:-8091}
FCGI_PORT=${RECETAS_FCGI_PORT:-9001}
export MONO_IOMAP=all

install_missing() {
   local need=""
   command -v mono >/dev/null || need="$need mono-complete"
   command -v fastcgi-mono-server4 >/dev/null || need="$need mono-fastcgi-server4"
   command -v nginx >/dev/null || need="$need nginx"
   ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1 || need="$need postgresql"
   if [ -n "$need" ]; then
      apt-get update
      DEBIAN_FRONTEND=noninteractive apt-get install -y $need
   fi
}

database() {
   local ver
   ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
   pg_lsclusters -h | grep -q "^$ver main" || pg_createcluster "$ver" main
   pg_ctlcluster "$ver" main status >/dev/null 2>&1 || pg_ctlcluster "$ver" main start -- -o "-c listen_addresses=127.0.0.1"
   until su postgres -c "psql -Atc 'SELECT 1'" >/dev/null 2>&1; do sleep 1; done
   su postgres -c "psql -Atc \"SELECT 1 FROM pg_roles WHERE rolname = 'recetas'\"" | grep -q 1 \
      || su postgres -c "psql -qc \"CREATE ROLE recetas LOGIN PASSWORD 'recetas'\""
   su postgres -c "psql -Atc \"SELECT 1 FROM pg_database WHERE datname = 'recetas'\"" | grep -q 1 \
      || su postgres -c "createdb -O recetas recetas"
   PGPASSWORD=recetas PGOPTIONS="-c client_min_messages=warning" psql -h 127.0.0.1 -U recetas -d recetas -v ON_ERROR_STOP=1 -q -f src/schema.sql
}

build() {
   dotnet build src/recetas.csproj -c Release -o "$BUILD/bin" --nologo -v q
   rm -rf "$SITE"
   mkdir -p "$SITE/bin"
   cp "$BUILD"/bin/*.dll "$SITE/bin/"
   cp src/web.config src/recetas.js stubs/static/* "$SITE/"
}

stop_site() {
   for name in nginx host; do
      if [ -f "$BUILD/$name.pid" ]; then
         local pid
         pid=$(cat "$BUILD/$name.pid")
         kill "$pid" 2>/dev/null || true
         for _ in $(seq 1 50); do
            kill -0 "$pid" 2>/dev/null || break
            sleep 0.2
         done
         rm -f "$BUILD/$name.pid"
      fi
   done
}

start_site() {
   stop_site
   fastcgi-mono-server4 /applications=/:"$SITE"/ /socket=tcp:127.0.0.1:"$FCGI_PORT" >"$BUILD/host.log" 2>&1 &
   echo $! >"$BUILD/host.pid"
   mkdir -p /tmp/recetas-nginx
   cat >"$BUILD/nginx.conf" <<EOF
worker_processes 1;
pid $BUILD/nginx.pid;
error_log $BUILD/nginx-error.log;
events { worker_connections 64; }
http {
   access_log off;
   client_max_body_size 10m;
   client_body_temp_path /tmp/recetas-nginx/body;
   fastcgi_temp_path /tmp/recetas-nginx/fastcgi;
   proxy_temp_path /tmp/recetas-nginx/proxy;
   uwsgi_temp_path /tmp/recetas-nginx/uwsgi;
   scgi_temp_path /tmp/recetas-nginx/scgi;
   server {
      listen 127.0.0.1:$PORT;
      root $SITE;
      location / {
         fastcgi_pass 127.0.0.1:$FCGI_PORT;
         include /etc/nginx/fastcgi_params;
         fastcgi_param PATH_INFO "";
         fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      }
   }
}
EOF
   nginx -c "$BUILD/nginx.conf"
   for _ in $(seq 1 90); do
      curl -fs -o /dev/null "http://127.0.0.1:$PORT/recetas.aspx?INS,0" && return 0
      sleep 1
   done
   echo "the site did not answer; see $BUILD/host.log" >&2
   return 1
}

case "${1:-}" in
   start)
      install_missing
      database
      build
      start_site
      echo "Recetas: http://127.0.0.1:$PORT/recetas.aspx?INS,0"
      ;;
   test)
      install_missing
      database
      build
      trap stop_site EXIT
      start_site
      RECETAS_URL="http://127.0.0.1:$PORT/" RECETAS_HOST_LOG="$BUILD/host.log" dotnet test tests/Recetas.Tests.csproj --nologo
      ;;
   stop)
      stop_site
      ;;
   *)
      echo "usage: bash site.sh start|test|stop" >&2
      exit 2
      ;;
esac
