#!/usr/bin/env bash
# Installs what a fresh machine lacks, builds the solution and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb)
command -v xauth >/dev/null || need+=(xauth)
ldconfig -p | grep -q 'libsqlite3.so.0 ' || need+=(libsqlite3-0)
if [ ${#need[@]} -gt 0 ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -q
  apt-get install -y -q "${need[@]}"
fi

dotnet build -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
cd tests/bin/Debug
set +e
timeout 1200 xvfb-run -a mono --debug "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" Tests.dll -noshadow | tee /tmp/xunit-summary.$$
status=${PIPESTATUS[0]}
set -e
awk '/Total:/ { gsub(",", ""); total=$3; failed=$7; errors=$5 } END { if (total != "") print total-failed-errors " passed, " failed+errors " failed" }' /tmp/xunit-summary.$$
rm -f /tmp/xunit-summary.$$
exit $status
