#!/usr/bin/env bash
# Builds and starts the program on the stand-ins: a fresh copy of the sample WMI store, a fresh
# registry folder for HKLM, and the netsh stand-in on PATH. Arguments go to the program: "show"
# opens the window at once.
set -e
cd "$(dirname "$0")/.."
dotnet build src/NetworkTrayTool.csproj -nologo -v q
dotnet build stubs/netsh/netsh.csproj -nologo -v q
state=$(mktemp -d)
cp stubs/SampleStore.xml "$state/store.xml"
export WMI_STANDIN_STORE="$state/store.xml" MONO_REGISTRY_PATH="$state/registry"
export PATH="$PWD/stubs/netsh/bin/Debug/net48:$PATH" FONTCONFIG_FILE="$PWD/stubs/fonts.conf"
echo "WMI store: $WMI_STANDIN_STORE"
exec mono src/bin/Debug/net48/NetworkTrayTool.exe "$@"
