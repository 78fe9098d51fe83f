#!/usr/bin/env bash
# Runs each job of the page as a browser posts the form, against a fresh database.
cd "$(dirname "$0")"
tmp=$(mktemp -d)
db=src/App_Data/CheckBoxList_DB.sqlite
rm -f $db
setsid bash start.sh > $tmp/log 2>&1 &
trap "kill -- -$!; rm -rf $tmp" EXIT
url=http://127.0.0.1:8080/Default.aspx
for i in $(seq 300); do curl -sf -c $tmp/jar $url > $tmp/page && break; sleep 1; done
passed=0 failed=0
field() { grep -o "id=\"$1\" value=\"[^\"]*" $tmp/page | cut -d'"' -f4; }
post() {
  args=()
  for f in "__VIEWSTATE=$(field __VIEWSTATE)" "__EVENTVALIDATION=$(field __EVENTVALIDATION)" "$@"; do args+=(--data-urlencode "$f"); done
  curl -s -b $tmp/jar -c $tmp/jar "${args[@]}" $url > $tmp/page
}
check() {
  if [ "$2" = "$3" ]; then passed=$((passed+1)); else failed=$((failed+1)); echo "FAIL: $1: got '$2', want '$3'"; fi
}
groups() { sqlite3 $db "SELECT group_concat(GroupID) FROM (SELECT GroupID FROM PersonInGroup WHERE PersonID=$1 ORDER BY GroupID)"; }
checked() { grep -o 'checked="checked" value="[0-9]*' $tmp/page | cut -d'"' -f4 | paste -sd,; }

check "first page lists people and groups" "$(sed -n 's/.*>\(.*\)<\/\(option\|label\)>.*/\1/p' $tmp/page | paste -sd,)" "Ana,Ion,Chess,Music,Hiking"
post DropDownList1=1 'CheckBoxList1$0=1' 'CheckBoxList1$2=3' Button2=Save
check "Save stores the checked groups" "$(groups 1)" "1,3"
post __EVENTTARGET=DropDownList1 DropDownList1=2 'CheckBoxList1$0=1' 'CheckBoxList1$2=3'
check "picking another person clears the boxes" "$(checked)" ""
post __EVENTTARGET=DropDownList1 DropDownList1=1
post DropDownList1=1 Button1=Edit
check "Edit checks the person's groups" "$(checked)" "1,3"
post DropDownList1=1 Button2=Save
check "Save with no box checked stores no group" "$(groups 1)" ""
[ $failed = 0 ] || cat $tmp/log
echo "$passed passed, $failed failed"
[ $failed = 0 ]
