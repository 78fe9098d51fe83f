#!/usr/bin/env bash
# Builds, creates the database when missing, and serves the page at http://127.0.0.1:8080/Default.aspx
set -e
cd "$(dirname "$0")"
dotnet build src -v q -nologo
db=src/App_Data/CheckBoxList_DB.sqlite
[ -f $db ] || sqlite3 $db < src/App_Data/CheckBoxList_DB.sql
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -c "$PWD/nginx.conf" -p "$PWD"
