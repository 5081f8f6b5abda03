#!/usr/bin/env bash
# Starts PeltaVo (the main program) on this machine: MariaDB and Xvfb, then the program from its
# working folder ($GOURMET_WORK, default ~/.gourmet), where C:\GourmetDB\Gourmet.Bin (the saved connection, written
# by the setup screen on the first start) and spool/ (the printouts, unless $GOURMET_SPOOL is set) live.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
source "$ROOT/.ci/services.sh"
start_services
EXE="$ROOT/PeltaVo/bin/Debug/PeltaVo.exe"
[ -f "$EXE" ] || dotnet build "$ROOT/PeltaVo/PeltaVo.csproj" -nologo -v q
WORK=${GOURMET_WORK:-$HOME/.gourmet}
mkdir -p "$WORK/spool"
cd "$WORK"
exec mono "$EXE" "$@"
