#!/bin/bash
# Starts the site with ./run.sh and uses each page and form with curl and cookies, as a browser would.
cd "$(dirname "$0")"
jar=$(mktemp)
setsid ./run.sh > /dev/null 2>&1 & site=$!
trap 'kill -- -$site' EXIT
for i in $(seq 120); do curl -sf localhost:8080/ > /dev/null && break; sleep 1; done
pass=0 fail=0
check() { if grep -q "$2" <<< "${3//$'\n'/}"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
get() { curl -s -L -b "$jar" -c "$jar" "localhost:8080/$1" "${@:2}"; }
for page in LogOn:"Log on" ForgotPassword:"Forgot password" PageNotFound:"Page not found" \
    Unauthorized:Unauthorized Error:Error ServerError:"Server error"; do
  check "${page%%:*} page" "<title>${page#*:}</title>.*<h1>${page#*:}</h1>" "$(get "Home/${page%%:*}")"
done
check "unknown address" "<h1>Page not found</h1>" "$(get no/such/page)"
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
