#!/usr/bin/env bash
# Builds src/ and serves it on 127.0.0.1:PORT (first argument, 8080 by default):
# nginx in front, fastcgi-mono-server4 running the ASP.NET application.
# Runs in the foreground; Ctrl+C or SIGTERM stops both servers.
set -e
cd "$(dirname "$0")"
port=${1:-8080}
dotnet build src
run=$(mktemp -d)
chmod 755 "$run"
sed -e "s|@PORT@|$port|" -e "s|@ROOT@|$PWD/src|" -e "s|@RUN@|$run|" nginx.conf > "$run/nginx.conf"
trap 'kill $fastcgi $web 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
(umask 0; exec fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=unix:"$run/fastcgi.sock") &
fastcgi=$!
nginx -p "$run" -e stderr -c "$run/nginx.conf" -g 'daemon off;' &
web=$!
echo "serving http://127.0.0.1:$port/"
wait -n
