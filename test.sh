#!/usr/bin/env bash
# Prepara o que os testes usam (MariaDB com os bancos ecf e ecflight, as fontes de dados ODBC e o
# substituto das impressoras fiscais), compila a solução e roda os testes sob Mono.
set -euo pipefail
raiz=$(cd "$(dirname "$0")" && pwd)
cd "$raiz"

faltam=()
for pacote in mono-complete mariadb-server unixodbc odbc-mariadb openssl gcc; do
    dpkg -s "$pacote" >/dev/null 2>&1 || faltam+=("$pacote")
done
if [ ${#faltam[@]} -gt 0 ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y "${faltam[@]}"
fi

# MariaDB como o MySQL do Windows: NfceVirtual e nfcevirtual são a mesma tabela
conf=/etc/mysql/mariadb.conf.d/99-belsatro.cnf
if [ ! -f "$conf" ]; then
    printf '[mysqld]\nlower_case_table_names = 1\n' > "$conf"
    service mariadb stop >/dev/null 2>&1 || true
fi
service mariadb status >/dev/null 2>&1 || service mariadb start
mariadb -e "DROP DATABASE IF EXISTS ecf; DROP DATABASE IF EXISTS ecflight;"
mariadb < 005_repositories/sql/ecf.sql
mariadb < 005_repositories/sql/ecflight.sql
mariadb -e "CREATE USER IF NOT EXISTS 'belsatro'@'localhost' IDENTIFIED BY 'belsatro';
    GRANT ALL ON ecf.* TO 'belsatro'@'localhost'; GRANT ALL ON ecflight.* TO 'belsatro'@'localhost';
    GRANT SUPER ON *.* TO 'belsatro'@'localhost';"

dotnet build BELSATRO.sln

# Diretório de trabalho dos testes (o xunit roda na pasta do assembly): os testes, as fontes de
# dados ODBC e as DLLs das impressoras em C:/RenviDor/DLLs
run="$raiz/tests/run"
rm -rf "$run"
mkdir -p "$run/C:/RenviDor/DLLs"
cp -r tests/LansaRen.Tests/bin/Debug/net48/. "$run/"
for banco in ecf ecflight; do
    printf '[%s]\nDriver = MariaDB Unicode\nServer = localhost\nDatabase = %s\nUser = belsatro\nPassword = belsatro\n\n' "$banco" "$banco"
done > "$run/odbc.ini"
gcc -shared -fPIC -o "$run/C:/RenviDor/DLLs/InterfaceEpson.dll" stubs/impressora/impressora.c
cp "$run/C:/RenviDor/DLLs/InterfaceEpson.dll" "$run/C:/RenviDor/DLLs/BemaFI32.dll"
cp "$run/C:/RenviDor/DLLs/InterfaceEpson.dll" "$run/C:/RenviDor/DLLs/DarumaFrameWork.dll"

pacotes=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
cd "$run"
ODBCINI="$run/odbc.ini" mono "$pacotes/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    LansaRen.Tests.dll
