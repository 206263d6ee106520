#!/usr/bin/env bash
# Starts the ESB stand-in on localhost with the answers in stubs/example-answers, points the TIF_*
# variables at it, runs the example and stops the stand-in again.
set -euo pipefail
cd "$(dirname "$0")"
port=${PORT:-8090}
folder=$(mktemp -d)
cp stubs/example-answers/*.xml "$folder"
dotnet build -v q -nologo stubs >/dev/null
dotnet build -v q -nologo example >/dev/null
dotnet stubs/bin/Debug/net10.0/EsbStandIn.dll "http://localhost:$port/esb/" "$folder" >"$folder/stand-in.log" 2>&1 &
standIn=$!
trap 'kill $standIn; rm -rf "$folder"' EXIT
until grep -q listening "$folder/stand-in.log"; do kill -0 $standIn; sleep 0.2; done
for key in ODM ESS MS RCB; do export "TIF_$key=http://localhost:$port/esb/"; done
dotnet example/bin/Debug/net10.0/Example.dll
