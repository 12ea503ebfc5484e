#!/bin/bash
# Installs what is missing (Debian packages), builds everything, starts the stand-ins
# (stubs/start.sh) and runs all tests under Mono, in a virtual display.
set -e
cd "$(dirname "$0")"

missing=""
for package in mono-complete krb5-kdc krb5-admin-server krb5-user xvfb xauth; do
  dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
fi

dotnet build tests/BTSDecompress.Tests
. stubs/start.sh
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/BTSDecompress.Tests/bin/Debug/net48/BTSDecompress.Tests.dll -parallel none
