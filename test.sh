#!/usr/bin/env bash
# Builds every project, starts the program and runs all the tests against it, then stops it.
# Last line: "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
. scripts/services.sh
results=$RUN/results
rm -rf "$results"; mkdir -p "$results"
if ! dotnet build BELDAVIK.slnx; then echo "build failed"; echo "0 passed, 1 failed"; exit 1; fi
trap stop_all EXIT
./start.sh || { echo "start failed"; echo "0 passed, 1 failed"; exit 1; }
dotnet test tests/WebTests --no-build --logger "trx;LogFileName=web.trx" --results-directory "$results"
mono tests/LibraryTests/bin/Debug/net48/xunit.console.exe tests/LibraryTests/bin/Debug/net48/LibraryTests.dll \
    -noshadow -appdomains denied -xml "$results/library.xml"
passed=0; failed=0
count() { # result file, element whose passed/failed attributes count; a missing file counts as a failure
    [ -e "$1" ] || { failed=$((failed + 1)); return; }
    local c; c=$(grep -o "<$2 [^>]*" "$1" | head -1)
    passed=$((passed + $(sed -n 's/.* passed="\([0-9]*\)".*/\1/p' <<<"$c")))
    failed=$((failed + $(sed -n 's/.* failed="\([0-9]*\)".*/\1/p' <<<"$c")))
}
count "$results/web.trx" Counters
count "$results/library.xml" assembly
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$passed" -gt 0 ]
