#!/usr/bin/env bash
# Pipes keys into the game; checks the title shown last.
dotnet build -v q || exit 1
passed=0
failed=0
check()
{
    shown=$(printf "$1" | dotnet bin/Debug/net10.0/Program.dll | tail -2 | head -1)
    if [ "$shown" = "$2" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1 showed $shown"; fi
}
check '1\n' Outside
check '2\n' 'Game Over'
check '1\n2\n' Outside
check '2\n2\n1\n' 'Game Over'
check '1\n3\n1\n' Outside
check 'exit\n1\n' Hangar
echo "$passed passed, $failed failed"
[ $failed = 0 ]
