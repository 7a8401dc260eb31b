#!/usr/bin/env bash
# One test a job of the page, through the site as ./start serves it.
cd "$(dirname "$0")/.."
url=http://127.0.0.1:8080/Default.aspx
jar=$(mktemp)
setsid ./start &
server=$!
trap 'kill -- -$server; rm -f "$jar"' EXIT
for i in $(seq 180); do curl -sfo /dev/null $url && break; sleep 1; done
passed=0 failed=0
check() { if [ "$2" = "$3" ]; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAIL: $1: got '$2'"; fi; }
options() { sed -n 's/.*<option.*value="\([^"]*\)".*/\1/p' | tr '\n' ' '; }
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page"; }

page=$(curl -s -c "$jar" $url)
check "first load lists the countries and Danmark's cities" "$(options <<< "$page")" \
  "Danmark Tyskland England Frankrig København Århus Odense Randers "

delta=$(curl -s -b "$jar" -H 'X-MicrosoftAjax: Delta=true' --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
  --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" -d ScriptManager1=UpdatePanel1%7CDropDownList1 \
  -d __EVENTTARGET=DropDownList1 -d __EVENTARGUMENT= -d DropDownList1=Frankrig -d __ASYNCPOST=true $url)
check "choosing Frankrig updates UpdatePanel1 with its cities" "$(grep -o '|updatePanel|UpdatePanel1|' <<< "$delta") $(options <<< "$delta")" \
  "|updatePanel|UpdatePanel1| Danmark Tyskland England Frankrig Paris Lyon Nice Marceilles "

check "the page method greets by name" "$(curl -s -H 'Content-Type: application/json' -d '{"name":"Ann"}' $url/HelloWorld)" '{"d":"Hello Ann"}'

echo "$passed passed, $failed failed"
[ $failed = 0 ]
