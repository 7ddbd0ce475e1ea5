#!/usr/bin/env bash
# Sets up a 32-bit (i386) Mono runtime in .mono32/ (each step only once), then runs
# a .NET Framework exe in it: bash tools/run32.sh program.exe [args]. No arguments: set up only.
set -euo pipefail
rt="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)/.mono32"

installed() { dpkg-query -W -f='${Status}' "$1" 2>/dev/null | grep -q 'ok installed'; }

missing=()
for p in mono-devel libc6:i386 zlib1g:i386 libgssapi-krb5-2:i386; do
  installed "$p" || missing+=("$p")
done
if [ ${#missing[@]} -gt 0 ]; then
  dpkg --print-foreign-architectures | grep -qx i386 || dpkg --add-architecture i386
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y "${missing[@]}"
fi

if [ ! -x "$rt/usr/bin/mono-sgen" ] || [ ! -f "$rt/etc/mono/config" ]; then
  debs=$(mktemp -d)
  (cd "$debs" && { apt-get download mono-runtime-sgen:i386 mono-runtime-common:i386 ||
    { apt-get update && apt-get download mono-runtime-sgen:i386 mono-runtime-common:i386; }; })
  for d in "$debs"/*.deb; do dpkg-deb -x "$d" "$rt"; done
  rm -rf "$debs"
fi

if [ ! -f "$rt/config" ]; then
  sed "s|\$mono_libdir|$rt/usr/lib|g" "$rt/etc/mono/config" > "$rt/config"
fi

[ $# -eq 0 ] && exit 0
MONO_CONFIG="$rt/config" exec "$rt/usr/bin/mono-sgen" "$@"
