#!/usr/bin/env bash
# Graphviz's dot draws AST's graphs (Helper.GenerateGraph); xdg-open shows them (Helper.ShowGraph).
set -euo pipefail
need=()
command -v dot >/dev/null || need+=(graphviz)
command -v xdg-open >/dev/null || need+=(xdg-utils)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends "${need[@]}"
fi
dot -V
