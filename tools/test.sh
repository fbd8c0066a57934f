#!/bin/bash
# Starts the SQL Server stand-in (MariaDB + TDS, schema loaded), builds both parts and the tests, then runs every test.
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
bash stubs/SqlServer/start.sh
dotnet test tests/TimeWork.Tests/TimeWork.Tests.csproj -v:q --logger "console;verbosity=normal"
