#!/bin/bash
# Builds the solution, brings up the database side (stubs/SqlServer/db.sh: MariaDB, the SQL Server stand-in and a fresh
# database ZaltaVelTest loaded from the script), runs every test project under Mono and stops the database side again
# unless it was already running; ends with the line "N passed, N failed".
cd "$(dirname "$0")/.."
if ! dotnet build SeldaFen.sln -nologo -v q; then
    echo "0 passed, 1 failed"
    exit 1
fi
(exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && running=1 || running=
if ! DB_NAME=ZaltaVelTest bash stubs/SqlServer/db.sh up; then
    [ -n "$running" ] || bash stubs/SqlServer/db.sh down
    echo "0 passed, 1 failed"
    exit 1
fi
out=$(dotnet test SeldaFen.sln --no-build -nologo -m:1 2>&1)
[ -n "$running" ] || bash stubs/SqlServer/db.sh down
echo "$out"
passed=0; failed=0
while read -r f p; do
    passed=$((passed + p)); failed=$((failed + f))
done < <(echo "$out" | sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\).*/\1 \2/p')
[ $((passed + failed)) -gt 0 ] || failed=1
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
