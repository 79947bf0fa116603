#!/bin/sh
# 支払一覧(BASV0490)の準備と実行。
#   ./run.sh test  … 準備してからテストを実行します（終われば止まります）
#   ./run.sh start … 準備してから画面を起動します（$DISPLAYが無い時はXvfbの上で）
# 準備：足りないパッケージを入れ、PostgreSQLを起動し、db/schema.sql（スキーマと見本データ）を読み込みます。
set -e
cd "$(dirname "$0")"
if [ "$(id -u)" = 0 ]; then SUDO=""; AS_POSTGRES="runuser -u postgres --"; else SUDO=sudo; AS_POSTGRES="sudo -u postgres"; fi

missing=""
for package in mono-devel xvfb xauth fonts-ipafont-gothic postgresql; do
    dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    $SUDO apt-get update
    DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y $missing
fi

$SUDO service postgresql start
until $AS_POSTGRES pg_isready -q; do sleep 1; done
$AS_POSTGRES psql -q -v ON_ERROR_STOP=1 < db/schema.sql

case "$1" in
    test)
        xvfb-run -a timeout 900 dotnet test tests/BASV0490.Tests.csproj
        ;;
    start)
        dotnet build src/BASV0490.csproj
        if [ -n "$DISPLAY" ]; then
            mono src/bin/Debug/net48/BASV0490.exe
        else
            xvfb-run -a mono src/bin/Debug/net48/BASV0490.exe
        fi
        ;;
    *)
        echo "usage: ./run.sh test|start" >&2
        exit 2
        ;;
esac
