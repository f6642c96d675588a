#!/usr/bin/env bash
# Lays the stand-ins beside a built YulgangLogin.exe: User32.dll in the folder given, and the game's
# Client folder in it with Yulgang_LowCPU.exe and, where none is there yet, YBopt.cfg.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
out=${1:?usage: build.sh FOLDER}
mkdir -p "$out/Client"
gcc -shared -fPIC -o "$out/User32.dll" "$here/User32.c"
gcc -o "$out/Client/Yulgang_LowCPU.exe" "$here/Yulgang_LowCPU.c"
[ -e "$out/Client/YBopt.cfg" ] || cp "$here/Client/YBopt.cfg" "$out/Client/YBopt.cfg"
