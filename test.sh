#!/usr/bin/env bash
# Builds every project that is in the build and runs the tests under Mono; ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# The projects in the build (each one that compiles joins this list).
projects=(
  CustomCheckBox/CustomCheckBox.csproj
  stubs/CrystalDecisions/CrystalDecisions.csproj
  stubs/AForge/AForge.csproj
  stubs/aejw/aejw.csproj
  stubs/FTPClient/FTPClient.csproj
  stubs/SpeechLib/SpeechLib.csproj
  stubs/Charting/Charting.csproj
  stubs/Infragistics/Infragistics.csproj
  DorraLia/DorraLia.csproj
  TALMENEX.Multislider/TALMENEX.Multislider.csproj
  stubs/Microsoft.Web.Services3/Microsoft.Web.Services3.csproj
  Talmenex_Joystick/Talmenex_Joystick.csproj
  Inim.Display/Inim.Display.csproj
  Inim.Linear/Inim.Linear.csproj
  Talmenex_Maps_Library/Talmenex_Maps_Library.csproj
  Talmenex_ResizeControl/Talmenex_ResizeControl.csproj
  INIM.Cloud.Models/INIM.Cloud.Models.csproj
  IxraVex/IxraVex.csproj
  DbManager/DbManager.csproj
  stubs/Cloud/Cloud.csproj
  stubs/OnvifCamera/OnvifCamera.csproj
  tests/Tests.csproj
)
for p in "${projects[@]}"; do
  dotnet build "$p" -nologo -v q -clp:NoSummary
done
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The tests run at most four of one file in a process, two processes at a time, each of the two on its own Xvfb
# display: the program forces a full collection after every panel read and write (GC.Collect), and in one process for
# all the tests its cost grows with all that earlier tests leave in the heap. The databases are made once for all of
# them (TEST_DATABASES, see tests/TestDatabase.cs).
out=$(mktemp -d)
export TEST_DATABASES="$out/db"
mkdir "$TEST_DATABASES"
sh IxraVex/INIMAPPDATA/Data/crea.sh "$TEST_DATABASES"
for f in tests/*.cs; do
  awk '/^    [a-z][a-z ]*class [A-Za-z0-9_]+/ { klasse = $0; sub(/.*class /, "", klasse); sub(/[^A-Za-z0-9_].*/, "", klasse) }
    /\[(Fact|Theory)[]( ]/ { test = 1; next }
    test && match($0, /(void|Task) [A-Za-z0-9_]+\(/) {
      name = substr($0, RSTART, RLENGTH - 1); sub(/^(void|Task) /, "", name); print "-method Tests." klasse "." name; test = 0 }' "$f" |
    xargs -r -n 8 echo
done | awk '{ printf "%03d %s\n", NR, $0 }' > "$out/queue"
lane() {
  local display=$1
  while set -- $(flock "$out/lock" sh -c 'head -n 1 "$0" && sed -i 1d "$0"' "$out/queue") && [ $# -gt 0 ]; do
    log="$out/$1.log"
    shift
    xvfb-run -a -n "$display" mono "$runner" tests/bin/Debug/net48/Tests.dll -noappdomain -parallel none "$@" > "$log" 2>&1 &&
      grep -q 'Total: [1-9]' "$log" || echo "$log" >> "$out/failed"
    echo "$2 ...:$(grep -E 'Total: [0-9]+' "$log" || echo ' no result')"
  done
}
lane 100 & lane 200 & wait
cat "$out"/[0-9]*.log
read -r total errors failed skipped < <(cat "$out"/[0-9]*.log | sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' |
  awk '{ t += $1; e += $2; f += $3; s += $4 } END { print t + 0, e + 0, f + 0, s + 0 }')
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ ! -f "$out/failed" ]
