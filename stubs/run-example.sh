#!/usr/bin/env bash
# Runs the example deployment (Demo) of the program's App.config against the stand-in server, on port 8088,
# serving a copy of stubs/data; the copy holds the result when the run ends.
set -e
cd "$(dirname "$0")/.."
dotnet build BIUtilities.sln > /dev/null
data=$(mktemp -d)
cp -r stubs/data/. "$data"
mono stubs/Server/bin/Debug/net48/BIUtilities.StandInServer.exe 8088 "$data" > "$data/server.log" &
server=$!
trap 'kill $server' EXIT
until grep -q listening "$data/server.log"; do sleep 0.2; done
mono 003_BIUtilitiesReportPublisher/bin/Debug/net48/BIUtilities.ReportPublisher.exe /d:Demo /p:olapServer=olap-new
echo "Result in $data"
