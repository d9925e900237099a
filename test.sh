#!/usr/bin/env bash
# Builds the processor, then the example font through dotnet mgcb, and checks what it holds.
set -eu
export LC_ALL=C.UTF-8
cd "$(dirname "$0")"
dotnet build src
dotnet tool restore
cd example
dotnet mgcb /@:Content.mgcb /rebuild
fail=0
for c in $(grep -o . message.txt); do
  grep -qF "$c" bin/Font.xnb || { echo "bin/Font.xnb lacks $c"; fail=1; }
done
touch message.txt
dotnet mgcb /@:Content.mgcb
[ bin/Font.xnb -nt message.txt ] || { echo "not rebuilt after message.txt changed"; fail=1; }
[ $fail = 0 ] && echo "1 passed, 0 failed" || { echo "0 passed, 1 failed"; exit 1; }
