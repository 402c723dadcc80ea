#!/bin/bash
# Builds and starts the site, runs the tests against it, then stops the site, also when a test fails.
cd "$(dirname "$0")"
setsid bash start.sh & site=$!
trap "kill -- -$site" EXIT
until curl -so /dev/null http://127.0.0.1:8080/About.aspx; do
    kill -0 $site || exit 1
    sleep 1
done
dotnet test tests
