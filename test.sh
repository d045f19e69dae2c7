#!/usr/bin/env bash
# Installs what is missing, builds the solution and runs all tests under Mono in xvfb-run.
# Prints the runner's totals and a line "N passed, N failed".
set -e
cd "$(dirname "$0")"
need=""
for p in mono-devel xvfb xauth libmono-sqlite4.0-cil fonts-droid-fallback; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi
dotnet build JSeoHelper.sln -nologo -v q
# Registers the Excel stand-in as installed, where ExcelUtil.ExistsRegedit looks (Mono's registry).
csharp -e 'Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("Excel.Application").Close();'
port=${WEB_STANDIN_PORT:-18080}
web_log=$(mktemp)
mono stubs/WebStandIn/bin/Debug/net48/WebStandIn.exe "$port" >"$web_log" 2>&1 &
web=$!
trap 'kill $web 2>/dev/null; rm -f "$web_log"' EXIT
for i in $(seq 50); do grep -q listening "$web_log" && break; sleep 0.2; done
export http_proxy=http://127.0.0.1:$port no_proxy=localhost,127.0.0.1 MONO_IOMAP=all
out=$(mktemp)
set +e
# The tests run in their output folder, which holds Config/ as the program's output folder does.
(cd tests/JSeoHelper.Tests/bin/Debug/net48 && xvfb-run -a -s "-screen 0 1280x800x24" \
    mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe JSeoHelper.Tests.dll -noappdomain) 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
set -e
line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$out" | tail -1)
rm -f "$out"
[ -n "$line" ] || { echo "0 passed, 1 failed"; exit 1; }
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ] && [ "$total" -gt 0 ]
