#!/usr/bin/env bash
# Builds both programs and the tests, then runs every test project with xunit's console
# runner under mono, in a virtual display (the tests make forms).
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48"
passed=0; failed=0; status=0
for proj in 001_WindowsFormsApplication1/Reprogrammer.csproj 002_WindowsFormsApplication1/PC_hart.csproj stubs/Device/Device.csproj stubs/Launcher/Launcher.csproj; do
  dotnet build "$proj" -nologo -v:q
done
bash stubs/run.sh build   # the device stand-in, the launcher and the pty library that the device tests use
export LD_PRELOAD="$PWD/stubs/build/ptyioctl.so"
for proj in tests/*/*.Tests.csproj; do
  dotnet build "$proj" -nologo -v:q
  dir="$(dirname "$proj")"; name="$(basename "$proj" .csproj)"
  out="$(mktemp)"; bin="$dir/bin/Debug/net48"
  # Each program's saved settings go to a folder of its own, not to the user's. All lower case:
  # under MONO_IOMAP=all, the XML readers miss a file whose folder differs in case.
  export XDG_CONFIG_HOME="/tmp/hart-tests-config-$$-${name,,}"
  rm -rf "$XDG_CONFIG_HOME"; mkdir -p "$XDG_CONFIG_HOME"
  # The runner is run from the test folder: the programs find their data files beside
  # Application.ExecutablePath, as they do beside their own exe.
  cp -u "$runner"/* "$bin/"
  (cd "$bin" && xvfb-run -a mono xunit.console.exe "$name.dll" -noshadow) 2>&1 | tee "$out" || status=1
  read -r t f e < <(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \3 \2/p' "$out" | tail -1)
  passed=$((passed + ${t:-0} - ${f:-0} - ${e:-0})); failed=$((failed + ${f:-0} + ${e:-0}))
done
echo "tests: $passed passed, $failed failed"
exit $status
