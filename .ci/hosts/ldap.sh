#!/usr/bin/env bash
# The LDAP directory that the settings window's "TestAuthenticate" (LdapConfigType, rensaVik LDAP.Search)
# and the web UI's LDAP login ask: Debian's slapd on 127.0.0.1:389 with its own config in
# /tmp/obvaRel/ldap, suffix dc=example,dc=test. The code searches as Active Directory is searched,
# (&(objectcategory=user)(sAMAccountName=<login>)(memberof=<group DN>)), so a small schema gives
# those attributes (with Active Directory's OIDs) and the test user carries them. slapd takes a
# simple bind only from a DN, and the code binds with the login it searches for, so the user's
# login (sAMAccountName) is its DN:
#   login    cn=Test Uzivatel,ou=people,dc=example,dc=test   password ldaptest
#   memberOf cn=ADMIN,ou=groups,dc=example,dc=test
# Path for the settings: LDAP://127.0.0.1:389/dc=example,dc=test. Idempotent; returns when slapd answers.
set -euo pipefail
dir=/tmp/obvaRel/ldap
suffix="dc=example,dc=test"

if [ ! -x /usr/sbin/slapd ] || ! command -v ldapadd >/dev/null; then
  apt-get update -qq
  echo "slapd slapd/no_configuration boolean true" | debconf-set-selections
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq slapd ldap-utils
fi

up() { ldapsearch -x -H ldap://127.0.0.1:389 -b "" -s base "(objectClass=*)" >/dev/null 2>&1; }

mkdir -p "$dir/db"
cat > "$dir/ad.schema" <<'SCHEMA'
attributetype ( 1.2.840.113556.1.4.221 NAME 'sAMAccountName'
  EQUALITY caseIgnoreMatch SUBSTR caseIgnoreSubstringsMatch
  SYNTAX 1.3.6.1.4.1.1466.115.121.1.15 SINGLE-VALUE )
attributetype ( 1.2.840.113556.1.4.782 NAME 'objectCategory'
  EQUALITY caseIgnoreMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.15 SINGLE-VALUE )
attributetype ( 1.2.840.113556.1.2.102 NAME 'memberOf'
  EQUALITY distinguishedNameMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.12 )
objectclass ( 1.2.840.113556.1.5.9 NAME 'user' SUP top AUXILIARY
  MAY ( sAMAccountName $ objectCategory $ memberOf ) )
SCHEMA
cat > "$dir/slapd.conf" <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
include $dir/ad.schema
pidfile $dir/slapd.pid
modulepath /usr/lib/ldap
moduleload back_mdb
database mdb
suffix "$suffix"
rootdn "cn=admin,$suffix"
rootpw ldapadmin
directory $dir/db
access to attrs=userPassword by self read by anonymous auth by * none
access to * by * read
CONF
up || /usr/sbin/slapd -f "$dir/slapd.conf" -h "ldap://127.0.0.1:389/"
for i in $(seq 1 30); do up && break; sleep 1; [ "$i" = 30 ] && { echo "slapd did not become ready" >&2; exit 1; }; done

if ! ldapsearch -x -H ldap://127.0.0.1:389 -b "ou=people,$suffix" -s base dn >/dev/null 2>&1; then
  ldapadd -x -H ldap://127.0.0.1:389 -D "cn=admin,$suffix" -w ldapadmin >/dev/null <<LDIF
dn: $suffix
objectClass: dcObject
objectClass: organization
o: obvaRel Test
dc: example

dn: ou=people,$suffix
objectClass: organizationalUnit
ou: people

dn: ou=groups,$suffix
objectClass: organizationalUnit
ou: groups

dn: cn=ADMIN,ou=groups,$suffix
objectClass: groupOfNames
cn: ADMIN
member: cn=Test Uzivatel,ou=people,$suffix

dn: cn=Test Uzivatel,ou=people,$suffix
objectClass: inetOrgPerson
objectClass: user
cn: Test Uzivatel
sn: Uzivatel
userPassword: ldaptest
sAMAccountName: cn=Test Uzivatel,ou=people,$suffix
objectCategory: user
memberOf: cn=ADMIN,ou=groups,$suffix
LDIF
fi
echo "LDAP ready: ldap://127.0.0.1:389/$suffix"
