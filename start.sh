#!/usr/bin/env bash
# Starts the program: builds if needed, starts the web stand-in, and runs the program under Mono from its
# output folder, in the desktop's display or, where there is none, in xvfb-run.
set -e
cd "$(dirname "$0")"
here=$(pwd)
for p in mono-devel xvfb xauth libmono-sqlite4.0-cil fonts-droid-fallback; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi
out=src/bin/Debug/net48
[ -f "$out/JSeoHelper.exe" ] && [ -f stubs/WebStandIn/bin/Debug/net48/WebStandIn.exe ] || dotnet build JSeoHelper.sln -nologo -v q
# Registers the Excel stand-in as installed, where ExcelUtil.ExistsRegedit looks (Mono's registry).
csharp -e 'Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("Excel.Application").Close();'
port=${WEB_STANDIN_PORT:-18080}
mono stubs/WebStandIn/bin/Debug/net48/WebStandIn.exe "$port" &
web=$!
trap 'kill $web 2>/dev/null' EXIT
sleep 1
export http_proxy=http://127.0.0.1:$port no_proxy=localhost,127.0.0.1 MONO_IOMAP=all
cd "$out"
if [ -n "$DISPLAY" ]; then
    mono JSeoHelper.exe
else
    xvfb-run -a -s "-screen 0 1280x800x24" mono JSeoHelper.exe
fi
