#!/usr/bin/env bash
# Builds and starts the site with start.sh, runs the tests in tests/, then stops what it started.
cd "$(dirname "$0")"
./start.sh & server=$!
until curl -sf -o /dev/null http://127.0.0.1:8080/Login
do
    kill -0 $server || exit 1
    sleep 1
done
node --test tests/
result=$?
kill $server
wait $server
exit $result
