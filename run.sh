#!/usr/bin/env bash
# bash run.sh test               builds the program and runs its tests under Xvfb, against the SQL Server stand-in
# bash run.sh start [ROWS.sql …]  starts the stand-in (data kept in kitapcik.db) and the program on $DISPLAY;
#                                 the .sql files are run only when kitapcik.db is new
set -euo pipefail
cd "$(dirname "$0")"
PORT=14330 # the port of App.config's connection string
export MSBUILDDISABLENODEREUSE=1 DOTNET_CLI_USE_MSBUILD_SERVER=0 DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || [ ! -e /usr/lib/mono/4.5/System.Windows.Forms.dll ]; then
  sudo=$([ "$(id -u)" = 0 ] || echo sudo)
  $sudo apt-get update -qq
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -qq mono-devel libmono-system-windows-forms4.0-cil \
    libmono-system-data4.0-cil xvfb xauth >/dev/null
fi

dotnet build stubs/SqlServer -v q -p:UseSharedCompilation=false
db=kitapcik.db
[ "${1:-}" = test ] && db=$(mktemp -u /tmp/kitapcik-test.XXXXXX.db)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$PORT" "$db" sql/Kitapcik2025.sql "${@:2}" &
stub=$!
trap 'kill $stub 2>/dev/null; wait $stub 2>/dev/null || true; [ "$db" = kitapcik.db ] || rm -f "$db"' EXIT
for _ in $(seq 100); do (echo >"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && break; sleep 0.2; done

case "${1:-}" in
  test) xvfb-run -a dotnet test tests -p:UseSharedCompilation=false ;;
  start) dotnet build src -v q -p:UseSharedCompilation=false && mono src/bin/Debug/net48/Kitapcik2025.exe ;;
  *) echo "usage: bash run.sh test | bash run.sh start [ROWS.sql ...]" >&2; exit 2 ;;
esac
