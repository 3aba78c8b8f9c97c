#!/bin/bash
# Starts ./start, then checks the Set Alerts page with curl.
cd "$(dirname "$0")"
rm -f ErrorLog.txt /tmp/jar
setsid ./start &> /tmp/start.log &
trap "kill -- -$!; rm -f ErrorLog.txt" EXIT
u=http://127.0.0.1:8080
for i in {1..90}; do curl -fso /dev/null $u/src/setalerts.aspx && break; sleep 2; done
page() { curl -sb /tmp/jar -c /tmp/jar "$u/$@" | tr -d '\n'; }
pass=0 fail=0
ok() { if [ $? = 0 ]; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }
page src/setalerts.aspx | grep -q '= \[\]' && grep -q OrderEntryUC.PopulateDataonPageLoad ErrorLog.txt
ok "nobody signed in"
page "stubs/login.aspx?ExchangesAllowed=NSE_CM,BSE_IDX,MCX_COMM&LoginAllowed=NSE_CD&Instruments=GOLD&Symbol=ACC" -LA iPad | grep -q "Grid.css.*\"tablet\".*\"ACC\".*\['NSE_CM','MCX_COMM','MCXSX_FIM_GOLD'\]"
ok "signed in"
page src/setalerts.aspx?Module=OE | grep -q "\['NSE_CD'\]"
ok "order entry"
page src/setalerts.aspx?Module=X | grep -q '= \[\]'
ok "other module"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
