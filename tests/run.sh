#!/bin/bash
# Builds the launcher and runs it in a scratch folder as a user would.
cd "$(dirname "$0")/.." && dotnet build src -v q >/dev/null || exit 1
R=$PWD L=$PWD/src/bin/Debug/net10.0/launcher T='C:\Program Files (x86)\AtlasIED\Aimline\' p=0 f=0
ok() { if [ "$1" = "$2" ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL $3: $1"; fi; }
cd "$(mktemp -d)"
timeout 20 script -qec "$L -panc" /dev/null <<<x >o
ok "$?$(grep -cF "make sure the Aimline Config Tool is installed in ${T}Aimline.exe" o)" 01 "no tool"
cp "$R/stubs/aimline.sh" "${T}Aimline.exe" && ln -s . "$T"
ok "$($L -panc)" "Aimline Config Tool started" "-panc"
ok "$($L)$($L -PANC)" "" "no switch"
echo "$p passed, $f failed"; [ $f = 0 ]
