#!/bin/bash
# Builds the program and its tests, then runs them against the database asstok_test.
set -e
cd "$(dirname "$0")"
bash ../src/veritabani.sh asstok_test
dotnet build
# A message box left open would hang the run: it is stopped after 20 minutes.
timeout 1200 xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe bin/Debug/net48/AsStok.Tests.dll
