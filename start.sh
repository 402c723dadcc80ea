#!/bin/bash
# Builds the site, creates its membership database when missing, and serves it on http://127.0.0.1:8080/ until Ctrl-C.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
[ -f src/App_Data/aspnetdb.sqlite ] || sqlite3 src/App_Data/aspnetdb.sqlite < src/App_Data/aspnetdb.sql
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -p "$PWD" -c nginx.conf
