# Sourced: starts a throwaway PostgreSQL cluster on 127.0.0.1 and exports the settings the tests read.
export PELVIREL_TEST_PGHOST="${PELVIREL_TEST_PGHOST:-127.0.0.1}"
export PELVIREL_TEST_PGPORT="${PELVIREL_TEST_PGPORT:-5432}"
# The program connects as postgres with the admin password it chooses itself (DbConnection.GetBriwenPassword;
# no v2.pass/v3.pass beside the test binaries, so its first version): the cluster is set up to match.
export PELVIREL_TEST_PGPASSWORD="${PELVIREL_TEST_PGPASSWORD:-<PASSWORD_A_V1_PLACEHOLDER>}"
PGBIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
PGDATA_CI=$(mktemp -d /tmp/pgci.XXXXXX)
chown postgres "$PGDATA_CI"
echo "$PELVIREL_TEST_PGPASSWORD" > "$PGDATA_CI.pw"; chown postgres "$PGDATA_CI.pw"
su postgres -s /bin/sh -c "$PGBIN/initdb -D $PGDATA_CI/data -U postgres --auth-local=trust --auth-host=scram-sha-256 --pwfile=$PGDATA_CI.pw" >/dev/null
su postgres -s /bin/sh -c "$PGBIN/pg_ctl -D $PGDATA_CI/data -l $PGDATA_CI/log -w -o \"-h $PELVIREL_TEST_PGHOST -p $PELVIREL_TEST_PGPORT -k /tmp -c max_connections=300\" start" >/dev/null
pg_stop_ci() { su postgres -s /bin/sh -c "$PGBIN/pg_ctl -D $PGDATA_CI/data -m fast stop" >/dev/null 2>&1 || true; }
