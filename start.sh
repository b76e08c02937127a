#!/usr/bin/env bash
# Serves the site on http://127.0.0.1:8080 in the foreground until stopped.
set -e
cd "$(dirname "$0")"
bash setup.sh
dotnet build 004_FenvalixNorroVan/Fenvalix.NorroVan.csproj
mkdir -p .run
fastcgi-mono-server4 /applications=/:"$PWD/004_FenvalixNorroVan/src" /socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -p "$PWD" -e .run/error.log -c 004_FenvalixNorroVan/nginx.conf -g 'daemon off;'
