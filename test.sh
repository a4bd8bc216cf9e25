#!/bin/bash
# Starts the site with ./run.sh and uses each page and form with curl and cookies, as a browser would.
cd "$(dirname "$0")"
jar=$(mktemp) users=$(mktemp)
cp App_Data/Users.xml "$users"
setsid ./run.sh > /dev/null 2>&1 & site=$!
trap 'kill -- -$site; cp "$users" App_Data/Users.xml' EXIT
for i in $(seq 120); do curl -sf localhost:8080/ > /dev/null && break; sleep 1; done
pass=0 fail=0
check() { if grep -q "$2" <<< "${3//$'\n'/}"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
get() { curl -s -L -b "$jar" -c "$jar" "localhost:8080/$1" "${@:2}"; }
post() { # post PAGE FIELDS...: the page's form with its anti-forgery token
  local token=$(get "$1" | grep -o '__RequestVerificationToken" type="hidden" value="[^"]*' | cut -d'"' -f5)
  get "$1" --data-urlencode "__RequestVerificationToken=$token" "${@:2}"; }
for page in LogOn:"Log on" ForgotPassword:"Forgot password" PageNotFound:"Page not found" \
    Unauthorized:Unauthorized Error:Error ServerError:"Server error"; do
  check "${page%%:*} page" "<title>${page#*:}</title>.*<h1>${page#*:}</h1>" "$(get "Home/${page%%:*}")"
done
check "unknown address" "<h1>Page not found</h1>" "$(get no/such/page)"
check "log on, empty fields" "The User name field is required.*The Password field is required" "$(post Home/LogOn)"
check "log on, wrong password" "The user name or password is wrong" "$(post Home/LogOn -d Username=admin -d Password=x)"
check "log on" 'class="user">admin<' "$(post Home/LogOn -d Username=admin -d Password=admin)"
check "forgot password, empty name" "The password reset could not be sent" "$(post Home/ForgotPassword)"
check "forgot password, unknown user" "There is no user with that name" "$(post Home/ForgotPassword -d Username=nobody)"
check "forgot password" "e-mail with a reset link has been sent" "$(post Home/ForgotPassword -d Username=ADMIN)"
link=$(grep -o 'http://[^ ]*ResetPassword?digest=[0-9a-f]*' .run/smtp.log | tail -1)
check "reset link mailed" "digest=" "$link"
reset=Home/ResetPassword?${link#*\?}
check "reset link opens the form" "<h1>Reset password</h1>" "$(get "$reset")"
check "reset, different passwords" "do not match" "$(post "$reset" -d Password=new -d ConfirmPassword=other)"
check "reset" "<h1>Log on</h1>" "$(post "$reset" -d Password=new -d ConfirmPassword=new)"
rm "$jar"
check "log on, new password" 'class="user">admin<' "$(post Home/LogOn -d Username=admin -d Password=new)"
check "used reset link" "<h1>Not found</h1>" "$(get "$reset")"
pkill -f "aiosmtpd -n -l localhost:2525"
check "forgot password, mail server down" "The e-mail could not be sent" "$(post Home/ForgotPassword -d Username=admin)"
check "post without token" "<h1>Server error</h1>" "$(curl -s -L -d Username=admin localhost:8080/Home/LogOn)"
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
