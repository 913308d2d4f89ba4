#!/bin/bash
# Builds MouseJiggler and the user32 stand-in, runs it on Xvfb: the pointer must go 2 px left and back.
cd "$(dirname "$0")"
p=src/MouseJiggler
t=$(mktemp -d)
b=$p/bin/Debug/net48
dotnet build -v q $p && gcc -shared -fPIC -o $b/libuser32.so stubs/user32.c -lX11 || exit 1
xvfb-run -a -s -noreset bash -c "xdotool getmouselocation; mono $b/MouseJiggler.exe > $t/log &
  for i in {1..35}; do xdotool getmouselocation; sleep 0.1; done; kill \$!" > $t/xy
xs=$(sed 's/x:\([0-9]*\).*/\1/' $t/xy)
x0=${xs%%$'\n'*}
cat $t/log
if [ "$(sort -un <<< "$xs" | xargs)" = "$((x0 - 2)) $x0" ] && grep -q '<<-2>' $t/log && grep -q '<+2>>' $t/log; then
  echo "1 passed, 0 failed"
else
  echo "0 passed, 1 failed"; exit 1
fi
