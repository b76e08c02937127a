#!/usr/bin/env bash
# Serves the site on http://127.0.0.1:8080 in the foreground until stopped.
set -e
cd "$(dirname "$0")"
bash setup.sh
dotnet build Fenvalix.NorroVan/Fenvalix.NorroVan.csproj
mkdir -p .run
fastcgi-mono-server4 /applications=/:"$PWD/Fenvalix.NorroVan/src" /socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -p "$PWD" -e .run/error.log -c Fenvalix.NorroVan/nginx.conf -g 'daemon off;'
