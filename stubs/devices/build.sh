#!/usr/bin/env bash
# 构建读卡器、身份证读卡器和密码键盘的替身库（厂商 DLL 的 C 替身），输出 lib*.so 到 bin/；
# 各设备程序集旁的 .dll.config 里的 dllmap 让 Mono 用这些库代替 umf.dll 等。
set -euo pipefail
cd "$(dirname "$0")"
out=../../bin
mkdir -p "$out"
for c in umf nzh sdtapi termb CardReaderKT5KRKTID CardReaderKT5; do
  gcc -shared -fPIC -O2 -Wall -Wno-unused-function -o "$out/lib$c.so" "$c.c" -ldl
done
