#!/bin/bash
# Starts the program (tools/start.sh: the SQL Server stand-in with the schema, the web host), builds the tests, then runs every test.
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
bash tools/start.sh
dotnet test tests/TimeWork.Tests/TimeWork.Tests.csproj -v:q --logger "console;verbosity=normal"
