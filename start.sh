#!/usr/bin/env bash
# Builds WakeMeUp, makes its database from src/repositorio/schema.sql when it is missing, and serves
# the site at http://127.0.0.1:$PORT/Default.aspx (PORT defaults to 8080) with Debian's
# fastcgi-mono-server4 behind nginx, until it is stopped.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
port=${PORT:-8080}
fastcgi=$((port + 1))
site=$PWD/src/WebApplication2
run=/tmp/wakemeup-$port
mkdir -p "$site/App_Data" "$run/tmp"
[ -f "$site/App_Data/wakemeup.db" ] || sqlite3 "$site/App_Data/wakemeup.db" < src/repositorio/schema.sql
cat > "$run/nginx.conf" <<CONF
pid nginx.pid;
error_log error.log;
events {}
http {
    access_log off;
    client_body_temp_path tmp;
    fastcgi_temp_path tmp;
    client_max_body_size 4m;
    server {
        listen 127.0.0.1:$port;
        location / {
            root $site;
            fastcgi_pass 127.0.0.1:$fastcgi;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap exit INT TERM
cd "$site"
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:$fastcgi &
nginx -p "$run" -c nginx.conf -g 'daemon off;' &
echo "WakeMeUp: http://127.0.0.1:$port/Default.aspx"
wait
