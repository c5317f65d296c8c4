#!/usr/bin/env bash
# Builds and runs the library in a 32-bit Mono process.
#   ./run.sh test                          build the library and its tests, run the tests
#   ./run.sh example PATH NUMBER BYTEORDER build and run the example (BYTEORDER: little or big)
# Installs Debian's Mono when it is missing and unpacks its i386 runtime into .mono32/.
set -euo pipefail
cd "$(dirname "$0")"
here=$PWD
sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo

if ! [ -d /usr/lib/mono/4.8-api ] || ! dpkg -s libc6:i386 >/dev/null 2>&1; then
    $sudo dpkg --add-architecture i386
    $sudo apt-get update -q
    $sudo apt-get install -y -q --no-install-recommends mono-devel libc6:i386 zlib1g:i386 libgssapi-krb5-2:i386
fi
m32=$here/.mono32
if ! [ -x "$m32/root/usr/bin/mono-sgen" ]; then
    mkdir -p "$m32" && (cd "$m32" && apt-get download mono-runtime-sgen:i386 mono-runtime-common:i386 \
        && for d in *.deb; do dpkg -x "$d" root; done)
fi
sed "s#\$mono_libdir#$m32/root/usr/lib#g" "$m32/root/etc/mono/config" > "$m32/config32"
mono32() {
    if [ "$(uname -m)" = aarch64 ]; then
        command -v qemu-i386 >/dev/null || $sudo apt-get install -y -q --no-install-recommends qemu-user
        MONO_CONFIG=$m32/config32 qemu-i386 -L / "$m32/root/usr/bin/mono-sgen" "$@"
    else
        MONO_CONFIG=$m32/config32 "$m32/root/usr/bin/mono-sgen" "$@"
    fi
}

case "${1:-test}" in
test)
    dotnet build tests/Tests.csproj -c Release -nologo -v:q
    mono32 "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.x86.exe" \
        tests/bin/Release/net48/Tests.dll -noshadow
    ;;
example)
    shift
    dotnet build examples/Example.csproj -c Release -nologo -v:q >/dev/null
    mono32 examples/bin/Release/net48/Example.exe "$@"
    ;;
*)
    echo "usage: $0 test | example PATH NUMBER little|big" >&2; exit 2 ;;
esac
