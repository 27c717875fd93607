bash start.sh > /tmp/mis.log 2>&1 &
p=0; f=0
trap 'kill $!; nginx -c "$PWD/nginx.conf" -s stop; service mariadb stop; echo "$p passed, $f failed"' EXIT
u=http://localhost:8080/report_mis_customer.aspx
for i in $(seq 90); do curl -sf -o /dev/null $u && break; sleep 2; done
mysql mis -e "DELETE FROM Sample WHERE customer > 90; REPLACE Customer VALUES (91,'Acme'),(92,'Zed'),(93,'Old');
INSERT Sample VALUES (91,'2026-01-01'),(91,'2026-01-20'),(92,'2026-01-31'),(92,'2026-02-01'),(93,'2025-12-31')"
ok() { if eval "$2"; then ((p++)); else ((f++)); echo "FAIL: $1"; fi; }
c="curl -si -b /tmp/mis.jar -c /tmp/mis.jar"
rm -f /tmp/mis.jar
r=$($c $u)
ok "sign-in gate" '[[ $r == *" 302 "*"Location: /frmLogin.aspx"* ]]'
r=$($c -L -d user=tester ${u%/*}/frmLogin.aspx)
h=$(sed -n 's/.*name="\(__[A-Z]*\)".* value="\([^"]*\)".*/--data-urlencode \1=\2/p' <<< "$r")
show() { $c $h -d "txtfromdate=$1&txttodate=2026-01-31&ButShow=Show" $u; }
r=$(show "")
ok "empty From" '[[ $r == *" 500 "* && $r != *"<caption>"* ]]'
r=$(show 2026-01-01)
ok "report" '[[ $r == *">Customer Sample Tested<"* && $r == *"Acme</td><td>2<"* && $r == *"Zed</td><td>1<"* && $r != *Old* ]]'
ok "connection closed" '[ $(mysql -Nse "show processlist" | grep -c mis) = 1 ]'
[ $f = 0 ]
