#!/usr/bin/env bash
# Builds every project and runs the tests with the xunit console runner under Mono; without a
# DISPLAY it starts a virtual one (Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a -s "-screen 0 1280x1024x24" bash "$0" "$@"; fi
dotnet build Weldavo.slnx -nologo -v quiet
export MONO_IOMAP=all
# The tests start from new settings each run.
rm -f tests/bin/Debug/setup.db
log=$(mktemp)
status=0
mono --debug tests/bin/Debug/xunit.console.exe \
	tests/bin/Debug/Weldavo.Tests.dll -parallel none "$@" | tee "$log" || status=$?
# The runner's summary as one plain line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" |
	awk '{ print $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed" }'
rm -f "$log"
exit $status
