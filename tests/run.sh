#!/bin/bash
# Builds the solution and runs every test project under Mono; ends with the line "N passed, N failed".
cd "$(dirname "$0")/.."
if ! dotnet build SeldaFen.sln -nologo -v q; then
    echo "0 passed, 1 failed"
    exit 1
fi
out=$(dotnet test SeldaFen.sln --no-build -nologo 2>&1)
echo "$out"
passed=0; failed=0
while read -r f p; do
    passed=$((passed + p)); failed=$((failed + f))
done < <(echo "$out" | sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\).*/\1 \2/p')
[ $((passed + failed)) -gt 0 ] || failed=1
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
