#!/bin/bash
# Builds, then runs the program in fresh folders laid out like Windows' component store.
root=$(cd "$(dirname "$0")/.." && pwd); pass=0; fail=0
dotnet build "$root/src" -o "$root/src/bin/test" -v q >/dev/null || exit 1
check() { # name, expected output
  got=$("$root/src/bin/test/InvokeOSK" 2>&1)
  if [ "$got" = "$2" ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL $1: $got"; fi
}
store='C:\Windows\winsxs\'
cd "$(mktemp -d)" && sh "$root/stubs/windows.sh" && mkdir "$store/amd64_microsoft-windows-osk_0"
check "64-bit start" "On-screen keyboard shown: $PWD/$store/amd64_microsoft-windows-osk_1/osk.exe"
cd "$(mktemp -d)" && sh "$root/stubs/windows.sh" && mv "$store/amd64_microsoft-windows-osk_1" "$store/x86_microsoft-windows-osk_1"
mkdir "$store/amd64_microsoft-windows-osk_0"
check "not found" "OSK.exe not found."
echo "$pass passed, $fail failed"; [ "$fail" = 0 ]
