#!/usr/bin/env bash
# Starts QC-One Updater here: places the sample workbooks as the program's local database
# (under Mono the folder is the single name "$HOME\QC-One\"), starts the NAV OData stand-in
# on 127.0.0.1:7048, runs the program under Mono and stops the stand-in when it closes.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/../src/QC_One_Updater.csproj" -nologo -v q
for book in QC-One_Items_DB QC-One_Customer_DB QC-One_Creditials_DB; do
    cp "$here/QC-One/$book.xlsx" "$HOME\\QC-One\\$book.xlsx"
done
python3 "$here/nav/server.py" &
nav=$!
trap 'kill $nav 2>/dev/null' EXIT
mono "$here/../src/bin/Debug/net48/QC_One_Updater.exe"
