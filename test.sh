#!/usr/bin/env bash
# Installs and starts what the tests need, builds everything and runs all the tests.
set -e
cd "$(dirname "$0")"
bash setup.sh
dotnet test tests/Fenvalix.Tests.csproj
bash tests/site-test.sh
