#!/usr/bin/env bash
# Builds Landavio.Store.sln and runs every test assembly under tests/ with xunit's net48 console runner on Mono.
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
dotnet build Landavio.Store.sln -nologo -v:q -clp:ErrorsOnly || { echo "BUILD FAILED"; exit 2; }
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
dlls=$(dotnet sln Landavio.Store.sln list | tr '\\' / | grep '^tests/' | while read -r p; do d=$(dirname "$p"); ls "$d"/bin/Debug/*.Tests.dll; done)
[ -n "$dlls" ] || { echo "no test assemblies"; exit 3; }
xvfb-run -a mono "$runner" $dlls -noshadow -parallel none
