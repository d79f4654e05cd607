#!/usr/bin/env bash
# 构建解决方案中的全部项目；参数 test：再在 Xvfb 下用 Mono 运行全部测试
set -euo pipefail
cd "$(dirname "$0")"
dotnet build OBTEDEX.sln -nologo -v q
if [ "${1:-}" = "test" ]; then
  xvfb-run -a dotnet test OBTEDEX.sln --no-build -nologo
fi
