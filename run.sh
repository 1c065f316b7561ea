#!/usr/bin/env bash
# bash run.sh test: installs what is missing, builds, starts the stand-in update server, runs the tests.
# bash run.sh start [/auto] [nl|en|de|it|pl]: the same, then starts the Update-Manager instead.
set -e
cd "$(dirname "$0")"
dpkg -s mono-devel xvfb xauth >/dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel xvfb xauth; }
dotnet build stubs/Setup -o stubs/updates
dotnet build tests
python3 -m http.server 8731 --bind 127.0.0.1 --directory stubs/updates >/dev/null 2>&1 &
trap "kill $!" EXIT
sleep 1
if [ "$1" = test ]; then
    # Installed versions and saved options of the tests live in a folder of their own.
    home=$(mktemp -d)
    MONO_REGISTRY_PATH=$home/registry HOME=$home xvfb-run -a dotnet test tests --no-build
else
    shift
    [ -n "$DISPLAY" ] || display="xvfb-run -a"
    $display mono src/bin/Debug/net48/ElvaLin.exe "$@"
fi
