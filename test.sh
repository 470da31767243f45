#!/bin/bash
# Of two copies started at once one stays; a copy started beside it ends (Kill: status 137).
cd "$(dirname "$0")"
out=src/bin/Debug/net10.0
dotnet build src && gcc -shared -fPIC stubs/user32.c -o $out/libuser32.dll.so || exit 1
sleep 30 2>/dev/null | $out/SupportTool &
sleep 30 2>/dev/null | $out/SupportTool &
sleep 5
$out/SupportTool </dev/null
[ $? = 137 ] && [ $(pgrep -c SupportTool) = 1 ]; ok=$?
pkill -P $$; wait
if [ $ok = 0 ]; then echo "1 passed, 0 failed"; else echo "0 passed, 1 failed"; exit 1; fi
