dotnet build -v q report.csproj || exit 1
cp stubs/frmLogin.aspx src/
service mariadb start
mysql < db/mis.sql || exit 1
nginx -c "$PWD/nginx.conf" -s stop 2>/dev/null
nginx -c "$PWD/nginx.conf"
exec fastcgi-mono-server4 --applications=/:src --socket=tcp:127.0.0.1:9000
