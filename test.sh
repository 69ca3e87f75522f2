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
passed=0; failed=0
for f in "$results"/*.trx; do
    [ -e "$f" ] || continue
    c=$(grep -o '<Counters [^>]*' "$f")
    passed=$((passed + $(sed -n 's/.* passed="\([0-9]*\)".*/\1/p' <<<"$c")))
    failed=$((failed + $(sed -n 's/.* failed="\([0-9]*\)".*/\1/p' <<<"$c")))
done
[ "$passed" -gt 0 ] || failed=$((failed + 1))
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
