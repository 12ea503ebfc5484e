# Starts the stand-ins, idempotently: a private MIT Kerberos realm (KDC on 127.0.0.1:60088) and
# the SQL Server stand-in on 127.0.0.1:1433, and gets a Kerberos ticket for the current user.
# Source it (". stubs/start.sh") so that the KRB5_* variables reach the programs.
STUBS="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
SCRATCH=/tmp/btsdecompress-standin
export KRB5_CONFIG="$STUBS/krb5.conf" KRB5_KDC_PROFILE="$STUBS/kdc.conf" KRB5CCNAME="FILE:$SCRATCH/ccache"
mkdir -p "$SCRATCH/krb5"

if [ ! -f "$SCRATCH/user.keytab" ]; then
  rm -f "$SCRATCH"/krb5/principal*
  kdb5_util create -s -P "$(head -c 12 /dev/urandom | base64)" >/dev/null
  for principal in "$(id -un)" MSSQLSvc/localhost MSSQLSvc/localhost:1433; do
    kadmin.local -q "addprinc -randkey $principal" >/dev/null 2>&1
  done
  kadmin.local -q "ktadd -k $SCRATCH/user.keytab $(id -un)" >/dev/null
fi
if ! { [ -f "$SCRATCH/kdc.pid" ] && kill -0 "$(cat "$SCRATCH/kdc.pid")" 2>/dev/null; }; then
  krb5kdc -P "$SCRATCH/kdc.pid"
fi
kinit -k -t "$SCRATCH/user.keytab" "$(id -un)"

if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  dotnet build "$STUBS/SqlServerStandIn" -o "$SCRATCH/standin" >"$SCRATCH/standin-build.log" || { cat "$SCRATCH/standin-build.log"; return 1; }
  nohup dotnet "$SCRATCH/standin/SqlServerStandIn.dll" "$SCRATCH/data" "$STUBS" >"$SCRATCH/standin.log" 2>&1 &
  for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
fi
