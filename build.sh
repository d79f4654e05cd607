#!/usr/bin/env bash
# 构建解决方案中的全部项目；参数 test：再在 Xvfb 下用 Mono 运行全部测试
set -euo pipefail
cd "$(dirname "$0")"
bash stubs/devices/build.sh
dotnet build OBTEDEX.sln -nologo -v q
if [ "${1:-}" = "test" ]; then
  log=$(mktemp)
  rc=0
  xvfb-run -a dotnet test OBTEDEX.sln --no-build -nologo -m:1 2>&1 | tee "$log" || rc=$?
  # 汇总各测试程序集的结果
  awk -F'[:,]' '/Passed:|Failed:/ { for (i=1;i<=NF;i++) { if ($i ~ /Failed$/) f+=$(i+1); if ($i ~ /Passed$/) p+=$(i+1) } }
       END { printf "%d passed, %d failed\n", p, f }' "$log"
  rm -f "$log"
  exit $rc
fi
