#!/usr/bin/env bash
# The site's job: with two ContentFilters rows, a click on Start lists "Record added" twice.
# Starts the site as start.sh does, and stops all that it started.
set -e
cd "$(dirname "$0")/.."
export PGPASSWORD=fenvalix
psql -h 127.0.0.1 -U fenvalix -q fenvalix -c 'DELETE FROM dbo."ContentFilters"' \
    -c "INSERT INTO dbo.\"ContentFilters\" (\"StringToFilter\", \"ReplaceWith\", \"AccountID\", \"CreateDate\")
        VALUES ('darn', 'dang', 1, now()), ('heck', 'h*ck', 1, now())"
mkdir -p .run
setsid bash start.sh > .run/site-test.log 2>&1 &
trap "kill -- -$!" EXIT
url=http://127.0.0.1:8080/BuildLuceneSearchIndexes.aspx
jar=.run/cookies
for i in $(seq 90); do page=$(curl -sf -c $jar $url) && break; sleep 2; done
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page"; }
answer=$(curl -sf -b $jar --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
    --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" --data-urlencode btnStart=Start $url)
count=$(grep -o "Record added" <<< "$answer" | wc -l)
if [ "$count" = 2 ]; then echo "site: 1 passed, 0 failed"; else echo "site: 0 passed, 1 failed (Record added $count times)"; exit 1; fi
