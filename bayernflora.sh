#!/bin/bash
# ./bayernflora.sh test   builds everything, loads the sample databases and runs all tests
# ./bayernflora.sh start  the same databases, then the program
# Needs PostgreSQL (Debian's package), Mono, the .NET SDK and, without a screen, Xvfb.
set -e
cd "$(dirname "$0")"
PORT=1433
PG="Host=127.0.0.1;Username=bayernflora;Password=bayernflora"

# PostgreSQL with the stand-in's login
set -- "$1" $(pg_lsclusters -h | head -1 | cut -d' ' -f1,2)
pg_ctlcluster "$2" "$3" start 2>/dev/null || true
runuser -u postgres -- psql -qtAc "SELECT 1 FROM pg_roles WHERE rolname = 'bayernflora'" | grep -q 1 ||
  runuser -u postgres -- psql -qc "CREATE ROLE bayernflora LOGIN SUPERUSER PASSWORD 'bayernflora'"

# the SQL Server stand-in: databases from the schema and the sample data, then serving on 127.0.0.1
dotnet build stubs/SqlServer -v q -nologo
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --postgres "$PG" --init BayernFlora,BayernFlora_Test \
  src/Database/BayernFlora.sql tests/data/BayernFlora.data.sql
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --postgres "$PG" --port $PORT &
SERVER=$!
trap 'kill $SERVER' EXIT
while ! (echo > /dev/tcp/127.0.0.1/$PORT) 2>/dev/null; do sleep 0.2; done

displayed() { if [ -n "$DISPLAY" ]; then "$@"; else xvfb-run -a -s "-screen 0 1280x1024x24" "$@"; fi; }
case "$1" in
  test) displayed dotnet test tests ;;
  start) dotnet build src -v q -nologo && displayed mono src/bin/Debug/net48/BayernFlora.exe ;;
  *) echo "usage: $0 test|start"; exit 2 ;;
esac
