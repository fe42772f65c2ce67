#!/usr/bin/env bash
# ./run.sh test            install what is missing, build, start the API stand-in, run the tests under Xvfb
# ./run.sh start [SCREEN]  install what is missing, build, start the API stand-in and the example host
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-complete xvfb xauth fonts-wqy-microhei"
for package in $packages; do
    # dpkg -s also succeeds for a removed package whose config files remain, so ask for "installed".
    if ! dpkg-query -W -f='${Status}' "$package" 2>/dev/null | grep -q " installed$"; then
        apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages >/dev/null
        break
    fi
done
dotnet build HL_FristAidPlatform_ChestPain_Statistics.sln -nologo -v quiet
# The API stand-in listens where the ApiUrl settings of the host and the tests point: this machine.
mono stubs/ApiServer/bin/Debug/net48/ApiServer.exe http://127.0.0.1:18080/ &
api=$!
trap 'kill $api' EXIT
for _ in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/18080) 2>/dev/null && break; sleep 0.2; done
case "${1:-test}" in
    test)
        xvfb-run -a dotnet test tests --no-build ;;
    start)
        cd examples/Host/bin/Debug/net48
        if [ -n "${DISPLAY:-}" ]; then mono Host.exe "${2:-Form_ChestPain_CertificationList}"; else xvfb-run -a mono Host.exe "${2:-Form_ChestPain_CertificationList}"; fi ;;
esac
