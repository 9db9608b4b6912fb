#!/usr/bin/env bash
# Guesses "", 101, 1..100, then 0 (stop).
out=$({ echo; echo 101; seq 100; echo 0; } | timeout 120 dotnet run)
big=$(grep -c もっと大きい <<<"$out")
[ "$(grep -c もっと小さい <<<"$out")" = 1 ] && grep -qxF "$((big + 2))回で当たったよ(´･_･\`)" <<<"$out" && echo "1 passed, 0 failed" && exit
echo "0 passed, 1 failed"; exit 1
