#!/usr/bin/env bash
# 构建解决方案中的全部项目；参数 test：再在 Xvfb 下用 Mono 依次运行各测试项目
set -euo pipefail
cd "$(dirname "$0")"
bash stubs/devices/build.sh
dotnet build OBTEDEX.sln -nologo -v q
if [ "${1:-}" = "test" ]; then
  passed=0; failed=0; rc=0
  for proj in $(dotnet sln OBTEDEX.sln list | grep -E '^tests/.*\.csproj$'); do
    # Mono 下的 WinForms 测试宿主偶尔卡住或崩溃：3 分钟无进展即结束，该项目重跑一次，以第二次结果为准
    for try in 1 2; do
      log=$(mktemp)
      if xvfb-run -a dotnet test "$proj" --no-build -nologo --blame-hang-timeout 3m 2>&1 | tee "$log"; then r=0; else r=1; fi
      line=$(grep -E 'Passed!|Failed!' "$log" | tail -1 || true)
      rm -f "$log"
      [ $r -eq 0 ] && break
      [ $try -eq 1 ] && echo "== $proj 未通过，重跑一次"
    done
    p=$(echo "$line" | sed -nE 's/.*Passed: *([0-9]+).*/\1/p'); f=$(echo "$line" | sed -nE 's/.*Failed: *([0-9]+),.*/\1/p')
    passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0}))
    [ $r -eq 0 ] || { rc=1; [ "${f:-0}" -gt 0 ] || failed=$((failed + 1)); }
  done
  echo "$passed passed, $failed failed"
  exit $rc
fi
