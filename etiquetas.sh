#!/bin/bash
# Etiquetas: "./etiquetas.sh test" builds everything and runs the tests; "./etiquetas.sh start"
# starts the program. Both install what is missing, start PostgreSQL and the API server
# replacement (stubs/ApiServer) on this machine, and stop what they started when they end.
set -e
cd "$(dirname "$0")"
COMANDO=${1:-start}
case "$COMANDO" in test|start) ;; *) echo "uso: $0 test|start" >&2; exit 2 ;; esac
[ "$(id -u)" = 0 ] && COMO_POSTGRES="runuser -u postgres --" || COMO_POSTGRES="sudo -u postgres"
[ "$(id -u)" = 0 ] && SUDO= || SUDO=sudo
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

# What is missing, from Debian's packages.
FALTA=
command -v mono >/dev/null || FALTA="$FALTA mono-complete"
command -v xvfb-run >/dev/null || FALTA="$FALTA xvfb"
command -v xauth >/dev/null || FALTA="$FALTA xauth"
ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1 || FALTA="$FALTA postgresql"
if [ -n "$FALTA" ]; then
    $SUDO apt-get update -q
    $SUDO env DEBIAN_FRONTEND=noninteractive apt-get install -y -q $FALTA
fi

API_PID=
PARAR_PG=
parar() {
    [ -n "$API_PID" ] && kill "$API_PID" 2>/dev/null && wait "$API_PID" 2>/dev/null
    [ -n "$PARAR_PG" ] && $SUDO pg_ctlcluster "$PG_VERSAO" main stop
    return 0
}
trap parar EXIT

# PostgreSQL: the cluster, a role for this user, the database and its schema.
PG_VERSAO=$(ls /usr/lib/postgresql | sort -n | tail -1)
[ -d "/etc/postgresql/$PG_VERSAO/main" ] || $SUDO pg_createcluster "$PG_VERSAO" main
if ! pg_lsclusters -h | grep -q "^$PG_VERSAO main .* online"; then
    $SUDO pg_ctlcluster "$PG_VERSAO" main start
    PARAR_PG=1
fi
USUARIO=$(id -un)
BANCO=etiquetas
[ "$COMANDO" = test ] && BANCO=etiquetas_teste
$COMO_POSTGRES psql -qtAc "select 1 from pg_roles where rolname = '$USUARIO'" | grep -q 1 \
    || $COMO_POSTGRES createuser -s "$USUARIO"
[ "$COMANDO" = test ] && $COMO_POSTGRES dropdb --if-exists "$BANCO"
$COMO_POSTGRES psql -qtAc "select 1 from pg_database where datname = '$BANCO'" | grep -q 1 \
    || $COMO_POSTGRES createdb -O "$USUARIO" "$BANCO"
psql -q -v ON_ERROR_STOP=1 -h /var/run/postgresql -d "$BANCO" -f src/schema.sql

# The API server replacement, on the addresses that src/App.config names.
dotnet build -v q -nologo stubs/ApiServer/ApiServer.csproj
Banco="Host=/var/run/postgresql;Database=$BANCO;Username=$USUARIO" Logging__LogLevel__Default=Warning \
    dotnet stubs/ApiServer/bin/Debug/net10.0/ApiServer.dll --urls "http://127.0.0.1:5001;http://127.0.0.2:5001" &
API_PID=$!
for i in $(seq 60); do
    (echo >/dev/tcp/127.0.0.1/5001) 2>/dev/null && break
    sleep 1
done
kill -0 "$API_PID" 2>/dev/null || { echo "o servidor da API não subiu (porta 5001 ocupada?)" >&2; exit 1; }

if [ "$COMANDO" = test ]; then
    xvfb-run -a dotnet test tests/Etiquetas.Tests/Etiquetas.Tests.csproj
else
    dotnet build -v q -nologo src/Etiquetas.csproj
    if [ -z "$DISPLAY" ]; then
        xvfb-run -a mono src/bin/Debug/net48/Etiquetas.exe
    else
        mono src/bin/Debug/net48/Etiquetas.exe
    fi
fi
