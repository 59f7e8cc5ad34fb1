#!/usr/bin/env bash
# Builds the program and starts it with the cloud file service stand-in (stubs/CaldebexMngServer) beside it.
set -e
cd "$(dirname "$0")"
dotnet build ShareDevelop.sln -v q -nologo
export MONO_IOMAP=all FONTCONFIG_FILE=$PWD/fonts.conf
mono stubs/CaldebexMngServer/bin/Debug/net48/CaldebexMngServer.exe &
server=$!
trap 'kill $server' EXIT
cd bin/Debug/net48
mono ShareDevelop.exe
