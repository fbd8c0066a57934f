#!/bin/bash
# Builds both parts and the tests, then runs every test.
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet test tests/TimeWork.Tests/TimeWork.Tests.csproj -v:q --logger "console;verbosity=normal"
