#!/usr/bin/env bash
# Builds the panel stand-ins of stubs/PanelDriver with gcc into the folder given (the program's or the tests' bin
# folder): each lib*.c becomes the shared library lib*.so that Mono loads for the DllImport of the same name, each
# other *.c a program of that name.
set -euo pipefail
src="$(cd "$(dirname "$0")" && pwd)"
out="$1"
mkdir -p "$out"
shopt -s nullglob
for c in "$src"/*.c; do
  n=$(basename "$c" .c)
  case "$n" in
    lib*) gcc -shared -fPIC -O1 -Wall -o "$out/$n.so" "$c" ;;
    *) gcc -O1 -Wall -o "$out/$n" "$c" ;;
  esac
done
