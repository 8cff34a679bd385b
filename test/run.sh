#!/bin/bash
cd "$(dirname "$0")/.." && dotnet build -v q -nologo || exit 1
T=$(mktemp -d) V=/Extentrix D=/Extentrix/BravalioWMC.msc p=0 f=0
[ -d $V ] || { mkdir $V; M=1; }
[ -e $D ] && mv $D $T/old
trap 'rm -f $D; [ -e $T/old ] && mv $T/old $D; [ $M ] && rmdir $V; rm -r $T' EXIT
export MONO_IOMAP=all MONO_REGISTRY_PATH=$T/reg
mkdir -p $T/s/Administration "$T/s/Common Files"
echo admin >$T/s/Administration/BravalioWSMC.msc
echo common >"$T/s/Common Files/BravalioWSMC.msc"
run() {
  mono bin/Debug/net48/CheckProducts.exe "${@:3}" && [ "$(cat $D)" = $2 ] &&
    p=$((p + 1)) || { f=$((f + 1)); echo "FAIL: $1"; }
}
run "no key: Administration file copied" admin $T/s
mkdir -p $T/reg/LocalMachine/software/bravalio/webservices/management
run "key: Common Files file copied" common $T/s
run "no argument: copy left" common
run "missing setup folder: copy left" common $T/none
echo "$p passed, $f failed"
((!f))
