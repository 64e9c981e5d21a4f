#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:8080, with the SSO stand-in on 127.0.0.1:8081. Ctrl-C stops both.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q WebApp.csproj
mcs -nologo -out:stubs/sso/Sso.exe -r:System.Web -r:System.Web.Extensions stubs/sso/Sso.cs
trap 'kill $(jobs -p) 2>/dev/null; exit' INT TERM
mono stubs/sso/Sso.exe &
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf &
wait
