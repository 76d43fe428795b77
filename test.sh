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
mono --debug tests/bin/Debug/xunit.console.exe \
	tests/bin/Debug/Weldavo.Tests.dll -parallel none "$@"
