#!/usr/bin/env bash
# Starts the print manager (GerenciadorImpressao) on this machine: MariaDB and Xvfb, then the program
# from its working folder ($GOURMET_WORK, default ~/.gourmet), where C:\GourmetDB\Gourmet.Bin (the saved
# connection), images/ (test logos) and spool/ (the printouts, unless $GOURMET_SPOOL is set) live.
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
source "$ROOT/.ci/services.sh"
start_services
EXE="$ROOT/GerenciadorImpressao/bin/Debug/GerenciadorImpressao.exe"
[ -f "$EXE" ] || dotnet build "$ROOT/GerenciadorImpressao/GerenciadorImpressao.csproj" -nologo -v q
WORK=${GOURMET_WORK:-$HOME/.gourmet}
mkdir -p "$WORK/images" "$WORK/spool"
cp -u "$(dirname "$EXE")"/images/*.bmp "$WORK/images/"
cd "$WORK"
exec mono "$EXE" "$@"
