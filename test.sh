#!/bin/bash
# Starts the page, requests it and checks what it renders; stops what it started.
cd "$(dirname "$0")"
setsid ./start > /dev/null 2>&1 &
trap "kill -- -$!" EXIT
url=http://127.0.0.1:8080/Uploadify.aspx
for i in $(seq 60); do curl -sfm 30 "$url" > /dev/null && break; sleep 1; done
pass=0 fail=0
check()
{
    if grep -qF -- "$2" <<< "$1"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $2"; fi
}
page=$(curl -s "$url?FieldName=Photo&content=ftpID=3,MAXFILESIZE=2048,UploadFileExt=jpg|gif|png")
check "$page" 'id="Photo"'
check "$page" 'UploadHandler.ashx?content=3"'
check "$page" 'sizeLimit: "2048"'
check "$page" 'fileExt: "*.jpg;*.gif;*.png"'
page=$(curl -s "$url?FieldName=Photo&content=")
check "$page" 'id="Photo"'
check "$page" 'script: "UploadHandler.ashx", fileExt: "", sizeLimit: ""'
page=$(curl -s "$url?FieldName=Photo&content=ftpID,MaxFileSize=10")
check "$page" 'script: "UploadHandler.ashx", fileExt: "", sizeLimit: "10"'
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
