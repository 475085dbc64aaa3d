#!/usr/bin/env bash
# Builds Landavio.Store.sln and runs every test assembly under tests/ with xunit's net48 console runner on Mono.
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
dotnet build Landavio.Store.sln -nologo -v:q -clp:ErrorsOnly || { echo "BUILD FAILED"; exit 2; }
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
dlls=$(dotnet sln Landavio.Store.sln list | tr '\\' / | grep '^tests/' | while read -r p; do d=$(dirname "$p"); ls "$d"/bin/Debug/*.Tests.dll; done)
[ -n "$dlls" ] || { echo "no test assemblies"; exit 3; }
# One runner per assembly; a runner that dies before its summary (a Mono runtime fault, not a test failure) runs
# that assembly once more.
rc=0
for dll in $dlls; do
  for attempt in 1 2; do
    out=$(xvfb-run -a mono "$runner" "$dll" -noshadow -parallel none 2>&1); code=$?
    printf '%s\n' "$out"
    printf '%s\n' "$out" | grep -qE '^\s+\S+\s+Total: +[0-9]+' && break
  done
  [ "$code" -eq 0 ] || rc=1
done
exit $rc
