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
log=$(mktemp)
status=0
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noappdomain -parallel none | tee "$log" || status=$?
summary=$(grep -E 'Total: [0-9]+' "$log" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $status
