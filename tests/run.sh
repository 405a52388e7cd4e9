#!/usr/bin/env bash
# Builds the whole solution and runs every test under Mono (windows under Xvfb).
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build Lettore_NFC.slnx -nologo -v q -clp:ErrorsOnly
pkgs=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
# the runner sits beside the tests, so the program's Application.StartupPath is the build folder
cp "$pkgs/xunit.runner.console/2.9.3/tools/net48/"* tests/bin/Debug/
# the DALI tests open the stand-in's pseudo-terminal as a serial port: Mono needs the modem-line shim
gcc -shared -fPIC -O2 -o stubs/dali/ptyshim.so stubs/dali/ptyshim.c -ldl
set +e
# MONO_IOMAP lets the program's paths with backslashes stand as they are
timeout 1800 xvfb-run -a -s "-screen 0 1600x1000x24" env LD_PRELOAD="$PWD/stubs/dali/ptyshim.so" MONO_IOMAP=all mono tests/bin/Debug/xunit.console.exe tests/bin/Debug/Lettore_NFC.Tests.dll -noshadow -parallel none | tee /tmp/xunit.out
rc=${PIPESTATUS[0]}
set -e
sum=$(grep -Eo 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' /tmp/xunit.out | tail -1)
if [ -n "$sum" ]; then
  read -r total errors failed skipped <<<"$(echo "$sum" | grep -Eo '[0-9]+' | tr '\n' ' ')"
  echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
fi
exit $rc
