#!/bin/sh
# Starts emlResender under Mono, building it first if needed. Arguments go on to the program.
cd "$(dirname "$0")"
exe=src/bin/Release/net48/emlResender.exe
[ -f "$exe" ] || dotnet build -c Release src >&2 || exit 1
# Mono's registry lacks HKCU\Software, which Windows always has.
mkdir -p "$HOME/.mono/registry/CurrentUser/software"
# Let Mono take Form1's "\" in folder names as "/".
MONO_IOMAP=all exec mono "$exe" "$@"
