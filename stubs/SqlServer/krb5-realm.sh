#!/bin/bash
# Stand-in for the Windows domain that "Integrated Security=SSPI" logs in through: a local MIT
# Kerberos realm on 127.0.0.1:88 with the SQL Server service names (SPNs) the client asks for, and
# a ticket for the current user. The SQL Server stand-in takes the ticket without checking it.
# Usage (as root): krb5-realm.sh [port ...]   adds MSSQLSvc/localhost:<port> for each port given.
# Idempotent: installs, creates and starts only what is missing. Everything but the packages
# lives in $KRBDIR. Afterwards, for the mono process:
#   export KRB5_CONFIG=$KRBDIR/krb5.conf KRB5CCNAME=FILE:$KRBDIR/ccache
set -euo pipefail
KRBDIR=${KRBDIR:-/tmp/sqlserver-krb}
REALM=${REALM:-TDS.TEST}
USER_NAME=$(id -un)

if ! command -v kadmin.local >/dev/null || ! command -v krb5kdc >/dev/null || ! command -v kinit >/dev/null; then
  debconf-set-selections <<EOF
krb5-config krb5-config/default_realm string $REALM
krb5-config krb5-config/kerberos_servers string 127.0.0.1
krb5-config krb5-config/admin_server string 127.0.0.1
krb5-config krb5-config/add_servers_realm string $REALM
krb5-config krb5-config/add_servers boolean false
krb5-config krb5-config/read_conf boolean true
krb5-admin-server krb5-admin-server/newrealm note
krb5-kdc krb5-kdc/debconf boolean false
EOF
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q --no-install-recommends \
      krb5-kdc krb5-admin-server krb5-user >/dev/null
fi

export KRB5_CONFIG=$KRBDIR/krb5.conf KRB5_KDC_PROFILE=$KRBDIR/kdc.conf KRB5CCNAME=FILE:$KRBDIR/ccache

# "Data Source=127.0.0.1" asks for MSSQLSvc/localhost, "127.0.0.1,<port>" for MSSQLSvc/localhost:<port>
if [ ! -f "$KRBDIR/principal" ]; then
  mkdir -p "$KRBDIR"
  cat > "$KRBDIR/krb5.conf" <<EOF
[libdefaults]
    default_realm = $REALM
    dns_lookup_realm = false
    dns_lookup_kdc = false
    rdns = false
[realms]
    $REALM = {
        kdc = 127.0.0.1:88
        admin_server = 127.0.0.1:749
    }
[domain_realm]
    localhost = $REALM
EOF
  cat > "$KRBDIR/kdc.conf" <<EOF
[kdcdefaults]
    kdc_listen = 127.0.0.1:88
    kdc_tcp_listen = 127.0.0.1:88
[realms]
    $REALM = {
        database_name = $KRBDIR/principal
        acl_file = $KRBDIR/kadm5.acl
        key_stash_file = $KRBDIR/stash
    }
[logging]
    kdc = FILE:$KRBDIR/kdc.log
EOF
  : > "$KRBDIR/kadm5.acl"
  kdb5_util create -s -r "$REALM" -P "master-$RANDOM$RANDOM" >/dev/null
  kadmin.local -r "$REALM" -q "addprinc -randkey $USER_NAME@$REALM" >/dev/null 2>&1
  kadmin.local -r "$REALM" -q "ktadd -k $KRBDIR/client.keytab $USER_NAME@$REALM" >/dev/null
fi
for spn in MSSQLSvc/localhost MSSQLSvc/localhost:1433 "${@/#/MSSQLSvc/localhost:}"; do
  kadmin.local -r "$REALM" -q "getprinc $spn@$REALM" 2>/dev/null | grep -q "^Principal:" ||
    kadmin.local -r "$REALM" -q "addprinc -randkey $spn@$REALM" >/dev/null 2>&1
done

if ! { [ -f "$KRBDIR/kdc.pid" ] && kill -0 "$(cat "$KRBDIR/kdc.pid")" 2>/dev/null; }; then
  krb5kdc -P "$KRBDIR/kdc.pid"
fi
if ! klist -s 2>/dev/null; then
  for i in $(seq 50); do kinit -k -t "$KRBDIR/client.keytab" "$USER_NAME@$REALM" 2>/dev/null && break; sleep 0.1; done
fi
klist -s
