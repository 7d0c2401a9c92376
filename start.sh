#!/usr/bin/env bash
# Builds everything, starts the WeChat platform stand-in on 127.0.0.1, waits for it, then starts
# the program pointed at it (MP_SERVER). The stand-in stops when the program ends.
set -euo pipefail
cd "$(dirname "$0")"
port="${PORT:-8123}"
dotnet build src/MP.csproj -c Release -nologo -v q
dotnet build stubs/WeChatServer/WeChatServer.csproj -c Release -nologo -v q
export MONO_IOMAP=all
mono stubs/WeChatServer/bin/Release/net48/WeChatServer.exe "$port" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 1 50); do
  (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
  sleep 0.2
done
export MP_SERVER="http://127.0.0.1:$port"
mkdir -p run && cd run
mono ../src/bin/Release/net48/MP.exe
