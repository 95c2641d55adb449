#!/usr/bin/env bash
# The insurer's B2B SOAP services and its portal (CYDEVEX: the B2B console, VzpPoint,
# TestUtil) are played by the stand-in stubs/B2B (mono) on 127.0.0.2:443 over TLS (127.0.0.1:443
# is taken by the DASTA file server). Made here at
# run time in /tmp/obvaRel/b2b: a test CA that Mono trusts (user BTLS store), the server
# certificate for the fixed host names, the client certificate CN "Testovací Uživatel" put in
# Mono's user store "My" with certmgr (with its key), and the stand-in's data (register of insured
# persons, portal inbox and code lists). The host names are mapped to 127.0.0.2 in /etc/hosts.
# Idempotent; returns when the stand-in answers.
set -euo pipefail
cd "$(dirname "$0")/../.."
dir=/tmp/obvaRel/b2b
hosts="prod.b2b.vzp.cz auth.vzp.cz point.vzp.cz www.vzp.cz"
ip=127.0.0.2
pass=test

need=()
command -v openssl >/dev/null || need+=(openssl)
command -v zip >/dev/null || need+=(zip)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq; DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}"
fi

for h in $hosts; do
  grep -qE "^${ip//./\\.}[[:space:]].*\b$h\b" /etc/hosts || echo "$ip $h" >> /etc/hosts
done

mkdir -p "$dir"
if [ ! -e "$dir/client.pfx" ]; then
  # Client certificates of an earlier run go; the one made here replaces them.
  for f in ~/.config/.mono/certs/My/*.cer; do
    [ -e "$f" ] && openssl x509 -inform der -in "$f" -noout -subject -nameopt utf8,sep_multiline | grep -q "CN=Testovací Uživatel$" && rm -f "$f"
  done
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=obvaRel Test B2B CA" \
    -keyout "$dir/ca.key" -out "$dir/ca.pem" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
  san=$(printf 'DNS:%s,' $hosts); san=${san%,}
  openssl req -newkey rsa:2048 -nodes -subj "/CN=prod.b2b.vzp.cz" -keyout "$dir/server.key" -out "$dir/server.csr" 2>/dev/null
  printf 'basicConstraints=CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\nsubjectAltName=%s\n' "$san" > "$dir/server.ext"
  openssl x509 -req -in "$dir/server.csr" -CA "$dir/ca.pem" -CAkey "$dir/ca.key" -CAcreateserial -days 3650 \
    -extfile "$dir/server.ext" -out "$dir/server.pem" 2>/dev/null
  openssl pkcs12 -export -in "$dir/server.pem" -inkey "$dir/server.key" -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:$pass -out "$dir/server.pfx"
  openssl req -newkey rsa:2048 -nodes -utf8 -subj "/CN=Testovací Uživatel" -keyout "$dir/client.key" -out "$dir/client.csr" 2>/dev/null
  printf 'basicConstraints=CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\nextendedKeyUsage=clientAuth\n' > "$dir/client.ext"
  openssl x509 -req -in "$dir/client.csr" -CA "$dir/ca.pem" -CAkey "$dir/ca.key" -CAcreateserial -days 3650 \
    -extfile "$dir/client.ext" -out "$dir/client.pem" 2>/dev/null
  openssl pkcs12 -export -in "$dir/client.pem" -inkey "$dir/client.key" -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:$pass -out "$dir/client.pfx"
fi

# Mono (BTLS) trusts the test CA: its user store holds certificates by subject hash.
trust=~/.config/.mono/new-certs/Trust
mkdir -p "$trust"
openssl x509 -in "$dir/ca.pem" -out "$trust/$(openssl x509 -noout -subject_hash -in "$dir/ca.pem").0"
# The client certificate with its key in Mono's user store "My" (certmgr).
thumb=$(openssl x509 -in "$dir/client.pem" -noout -fingerprint -sha1 | sed 's/.*=//; s/://g')
echo "$thumb" > "$dir/client.thumbprint"
has_cert() {
  for f in ~/.config/.mono/certs/My/*.cer; do
    [ -e "$f" ] && openssl x509 -inform der -in "$f" -noout -fingerprint -sha1 | grep -q "$(echo "$thumb" | sed 's/../&:/g; s/:$//')" && return 0
  done
  return 1
}
if ! has_cert; then
  certmgr -add -c -p $pass My "$dir/client.pfx" >/dev/null
  certmgr -importKey -c -p $pass My "$dir/client.pfx" >/dev/null
fi

# The stand-in's data: the insurer's register, the portal inbox and two code lists.
data="$dir/data"
if [ ! -e "$data/register.txt" ]; then
  mkdir -p "$data"
  cat > "$data/register.txt" <<'REG'
# pojisteni;cisloPojistence;druhPojisteni;kodPojistovny;zkratkaPojistovny;nazevPojistovny;od;do
pojisteni;1234567890;V - veřejné zdravotní pojištění;111;VZP;Všeobecná zdravotní pojišťovna ČR;2010-01-01;2015-12-31
pojisteni;1234567890;V - veřejné zdravotní pojištění;201;VoZP;Vojenská zdravotní pojišťovna ČR;2016-01-01;
pojisteni;8001010009;P - pojištěnec státu;111;VZP;Všeobecná zdravotní pojišťovna ČR;2000-01-01;
pojisteni;7001010003;V - veřejné zdravotní pojištění;111;VZP;Všeobecná zdravotní pojišťovna ČR;1990-01-01;2012-06-30
# registrace;cisloPojistence;ICZ;ICP;nazevICP;nazevSZZ;kodOdbornosti;nazevOdbornosti;kodUzemi;nazevUzemi;datumRegistrace;od;do
registrace;1234567890;12345678;12345001;Ordinace praktického lékaře;MUDr. Jan Zkušební;001;všeobecné praktické lékařství;1000;Praha;2010-01-20;2010-02-01;
registrace;1234567890;12345678;12345002;Zubní ordinace;MUDr. Jan Zkušební;014;zubní lékařství;1000;Praha;2011-02-15;2011-03-01;2019-12-31
# smlouva;ICP;cisloSmlouvy;od;do
smlouva;58622001;2010-0588;2010-01-01;2020-12-31
smlouva;58622002;2008-0112;2008-01-01;2012-12-31
# prukaz;cisloPrukazu;cisloPojistence;platnostDo
prukaz;80203123456789;1234567890;2030-12-31
prukaz;80203000000001;7001010003;2012-06-30
REG
  msg() { mkdir -p "$data/inbox/$1"; printf 'nazev=%s\nkategorie=%s\nkategorieTyp=%s\n' "$2" "$3" "$4" > "$data/inbox/$1/.zprava"; printf '%s\n' "$6" > "$data/inbox/$1/$5"; }
  msg 1 "Protokol o zpracování dávek" 87 HealthcareReport protokol_2024_01.txt "Dávka 1: přijato 12 dokladů, zamítnuto 0"
  msg 2 "Oznámení o změně smlouvy" 12 Notice oznameni.txt "Dodatek ke smlouvě č. 2010-0588"
  msg 3 "Protokol o zpracování dávek" 87 HealthcareReport protokol_2024_02.txt "Dávka 2: přijato 9 dokladů, zamítnuto 1"
  for doc in "5283 ciselnik_icp icp.csv ICP;nazev\n12345001;Ordinace praktického lékaře\n12345002;Zubní ordinace" \
             "5206 ciselnik_odbornosti odbornosti.csv kod;nazev\n001;všeobecné praktické lékařství\n014;zubní lékařství"; do
    set -- $doc
    mkdir -p "$data/documents/$1" "$dir/tmp"
    printf "${*:4}\n" > "$dir/tmp/$3"
    (cd "$dir/tmp" && zip -q -j "$data/documents/$1/$2.zip" "$3")
  done
fi

up() { (exec 3<>"/dev/tcp/$ip/443") 2>/dev/null; }
if up; then echo "B2B stand-in already up: https://prod.b2b.vzp.cz/ ($ip:443)"; exit 0; fi

dotnet build stubs/B2B/B2B.csproj -v q -nologo >/dev/null
nohup mono stubs/B2B/bin/Debug/net48/B2B.exe $ip:443 "$data" "$dir/server.pfx" $pass "$dir/ca.pem" >"$dir/b2b.log" 2>&1 &
echo $! > "$dir/b2b.pid"

for i in $(seq 1 60); do
  if up; then echo "B2B stand-in ready: https://prod.b2b.vzp.cz/ ($ip:443), client certificate $(cat "$dir/client.thumbprint")"; exit 0; fi
  sleep 1
done
echo "B2B stand-in did not become ready" >&2; cat "$dir/b2b.log" >&2
exit 1
