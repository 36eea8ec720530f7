#!/bin/sh
# Makes the program's Firebird databases from the SQL scripts beside this file: each database is created with the
# tables of schema.sql and then takes the rows of its own script (the list below; the names are those the code opens).
# Usage: sh crea.sh [folder [database ...]]: into folder (default: this one), the databases named (default: all).
# Needs isql-fb (Debian's firebird3.0-utils) and the embedded engine (firebird3.0-server-core, libfbclient2).
set -e
out=$(cd "${1:-$(dirname "$0")}" && pwd)
cd "$(dirname "$0")"
[ $# -gt 0 ] && shift
while read -r db rows; do
  if [ $# -gt 0 ] && ! echo " $* " | grep -q " $db "; then continue; fi
  rm -f "$out/$db"
  { echo "CREATE DATABASE '$out/$db' USER 'SYSDBA' DEFAULT CHARACTER SET UTF8;"; cat schema.sql "$rows"; } | isql-fb -q -b
done <<LIST
inimdata.fdb inimdata.sql
DEFAULT.FDB DEFAULT.sql
DEFAULT_3.FDB DEFAULT_3.sql
DEFAULT_31.FDB DEFAULT_31.sql
DEFAULT_4.FDB DEFAULT_4.sql
DEFAULT_5.FDB DEFAULT_5.sql
default6_4.FDB default6_4.sql
default6_5.FDB default6_5.sql
LIST
