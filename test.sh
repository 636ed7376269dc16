#!/bin/bash
# Builds the launcher, then runs it under Mono from a fresh folder against the Chrome stand-in.
cd "$(dirname "$0")" && dotnet build -nologo -v q || exit 1
exe=$PWD/bin/Debug/net48/RacketCity.exe stub=$PWD/stubs/Google/Chrome/Application/chrome.exe
pass=0 fail=0 t=$(mktemp -d) && cd "$t" && d="$t/data dir"
check() { if [ "$1" = "$2" ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL $3: $1"; fi; }
run() { MONO_IOMAP=all XDG_DATA_HOME=$d mono "$exe"; }
mkdir -p "$d/Google/Chrome/Application" Microsoft/Edge/Application && cp "$stub" "$d/Google/Chrome/Application/"
check "$(run)" "$d/Google/Chrome/Application/chrome.exe
--app=https://racketcity.example/
--user-data-dir=$d/RacketCity
--window-size=480,860" "app window"
cp "$stub" Microsoft/Edge/Application/msedge.exe && touch 'Microsoft\Edge\Application\msedge.exe'
check "$(run | head -n 1)" "$t"/Microsoft/Edge/Application/msedge.exe "Edge before Chrome"
rm -rf "$t"; echo "$pass passed, $fail failed"; [ $fail = 0 ]
