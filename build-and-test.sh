#!/usr/bin/env bash
# Builds the whole solution and runs every test project: net10.0 ones with `dotnet test`,
# net48 (Windows Forms) ones under Mono + Xvfb with xunit's console runner.
# PostgreSQL is read from PELVIREL_TEST_PGHOST / PELVIREL_TEST_PGPORT / PELVIREL_TEST_PGPASSWORD.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Backend.slnx -nologo -v:q -clp:NoSummary || { echo "build failed"; exit 1; }

passed=0; failed=0; status=0
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472 2>/dev/null | head -1)
for proj in tests/*/*.csproj; do
  name=$(basename "$proj" .csproj)
  if grep -q '<TargetFramework>net48</TargetFramework>' "$proj"; then
    # -appdomains denied: unloading a test AppDomain makes Mono abort its timer thread, which can
    # die mid-sort ("Failed to compare two elements") and take the runner down before its summary.
    dll=$(ls "$(dirname "$proj")"/bin/Debug/net48/"$name".dll)
    out=$(cd "$(dirname "$dll")" && timeout 1200 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner/xunit.console.exe" "$name.dll" -noshadow -parallel none -appdomains denied 2>&1); rc=$?
    echo "$out"
    line=$(echo "$out" | grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" | tail -1)
    t=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/'); e=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
    f=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/'); s=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
    [ -n "$line" ] || { t=0; e=1; f=0; s=0; }
  else
    out=$(dotnet test "$proj" --no-build -nologo 2>&1); rc=$?
    echo "$out"
    line=$(echo "$out" | grep -E "Failed: +[0-9]+, Passed: +[0-9]+" | tail -1)
    f=$(echo "$line" | sed -E 's/.*Failed: +([0-9]+).*/\1/'); p=$(echo "$line" | sed -E 's/.*Passed: +([0-9]+).*/\1/')
    s=0; e=0; t=$((p + f))
    [ -n "$line" ] || { t=0; e=1; f=0; }
  fi
  passed=$((passed + t - f - e - s)); failed=$((failed + f + e))
  [ "$rc" = 0 ] || status=1
done
echo "tests: $passed passed, $failed failed"
[ "$failed" = 0 ] && [ "$status" = 0 ]
