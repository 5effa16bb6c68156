#!/usr/bin/env bash
# Stand-in for the host platform: builds the site (the module, its pages and the stand-in), serves it
# with mono-fastcgi-server4 behind nginx on 127.0.0.1 and prints its address; "stop" ends both by
# the PIDs it started. Ports: SITE_PORT (default 8080) and SITE_FASTCGI_PORT (default SITE_PORT + 1000);
# each SITE_PORT has its own folder .site/PORT, so stop takes the same SITE_PORT as start.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
PORT="${SITE_PORT:-8080}"
SITE="$ROOT/.site/$PORT"
FASTCGI_PORT="${SITE_FASTCGI_PORT:-$((PORT + 1000))}"

stop() {
  for f in "$SITE"/*.pid; do
    [ -f "$f" ] || continue
    kill "$(cat "$f")" 2>/dev/null || true
    rm -f "$f"
  done
}

case "${1:-start}" in
stop)
  stop
  echo "stopped"
  ;;
start)
  stop
  dotnet build "$ROOT/ModuleAccessPermissionProvider.Web/ModuleAccessPermissionProvider.Web.csproj" -nologo -v q -clp:ErrorsOnly
  rm -rf "$SITE/www"
  VIEWS="$SITE/www/Modules/ModuleAccessPermissionProvider.Web/Views"
  mkdir -p "$SITE/www/bin" "$SITE/tmp" "$VIEWS/Home"
  chmod 777 "$SITE/tmp"
  cp "$ROOT"/ModuleAccessPermissionProvider.Web/bin/Debug/net48/*.dll "$SITE/www/bin/"
  cp "$ROOT/stubs/Site/App_global.asax.compiled" "$SITE/www/bin/"
  cp "$ROOT/stubs/Site/web.config" "$ROOT/stubs/Site/PrecompiledApp.config" "$SITE/www/"
  cp "$ROOT/stubs/Site/Views.web.config" "$VIEWS/web.config"
  cp "$ROOT"/ModuleAccessPermissionProvider.Web/Views/Home/*.cshtml "$VIEWS/Home/"
  sed -e "s#SITE#$SITE#g" -e "s#FASTCGI_PORT#$FASTCGI_PORT#g" -e "s#PORT#$PORT#g" "$ROOT/stubs/Site/nginx.conf" > "$SITE/nginx.conf"
  nohup fastcgi-mono-server4 --socket="tcp:127.0.0.1:$FASTCGI_PORT" --applications="/:$SITE/www" --root="$SITE/www" \
    > "$SITE/fastcgi.log" 2>&1 < /dev/null &
  echo $! > "$SITE/fastcgi.pid"
  nginx -c "$SITE/nginx.conf"
  for _ in $(seq 60); do
    [ "$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/Account/LogOn")" = 200 ] && break
    sleep 1
  done
  echo "http://127.0.0.1:$PORT/"
  ;;
*)
  echo "usage: $0 start|stop" >&2
  exit 2
  ;;
esac
