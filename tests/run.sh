#!/usr/bin/env bash
# 通过站点测试相册页：start.sh 构建并在 127.0.0.1:$PORT（默认 18080）启动站点，
# sqlite3 放入测试用户 901–903 的数据，curl 像浏览器一样登录、翻页、打开和删除相册。
cd "$(dirname "$0")/.."
PORT=${PORT:-18080}
B=http://127.0.0.1:$PORT
PAGE=$B/User/Usertalk/ImgUpdateLoad.aspx
DB=src/App_Data/Program.db
t=$(mktemp -d)
PORT=$PORT ./start.sh > "$t/start.log" 2>&1 &
site=$!
trap 'kill $site; rm -rf "$t"' EXIT
n=0
until curl -sf -o /dev/null -m 60 "$B/user/login.aspx"; do
    kill -0 $site 2>/dev/null && [ $((n += 1)) -lt 300 ] || { cat "$t/start.log"; exit 1; }
    sleep 1
done

sqlite3 "$DB" <<'SQL'
DELETE FROM pictures WHERE album_id IN (SELECT id FROM albums WHERE user_id BETWEEN 901 AND 903);
DELETE FROM albums WHERE user_id BETWEEN 901 AND 903;
DELETE FROM users WHERE id BETWEEN 901 AND 903;
INSERT INTO users (id, name, password) VALUES (901, 't_alice', 'pw1'), (902, 't_bob', 'pw2'), (903, 't_empty', 'pw3');
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 13)
INSERT INTO albums (id, user_id, title, state) SELECT printf('00000901-0000-4000-8000-%012d', i), 901, printf('A%02d', i), 1 + (i - 1) % 4 FROM n;
INSERT INTO albums (id, user_id, title, state) VALUES ('00000902-0000-4000-8000-000000000001', 902, 'B01', 1);
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 13)
INSERT INTO pictures (id, album_id, url) SELECT printf('00000001-%04d-4000-8000-%012d', a.rowid, i), a.id, printf('/UpLoad/%s-%02d.jpg', a.title, i)
    FROM albums a, n WHERE (a.title = 'A01') OR (a.title IN ('A02', 'A04', 'B01') AND i <= 3);
UPDATE albums SET password = 'pp' WHERE title = 'A04';
SQL

pass=0; fail=0
check() { if eval "$2"; then pass=$((pass + 1)); echo "ok   $1"; else fail=$((fail + 1)); echo "FAIL $1"; fi; }
has() { grep -qF -- "$2" "$1"; }
lacks() { ! grep -qF -- "$2" "$1"; }
count() { grep -oF -- "$2" "$1" | wc -l; }
field() { sed -n "s/.*id=\"$2\" value=\"\([^\"]*\)\".*/\1/p" "$1"; }
# 以页面 $1 的 ViewState 回发，其余参数交给 curl
post() { local f=$1; shift; curl -s -c "$t/jar" -b "$t/jar" -D "$t/head" --data-urlencode "__VIEWSTATE=$(field "$f" __VIEWSTATE)" --data-urlencode "__EVENTVALIDATION=$(field "$f" __EVENTVALIDATION)" "$@"; }
get() { curl -s -c "$t/jar" -b "$t/jar" -D "$t/head" "$@"; }
# 以用户名 $1、密码 $2 在登录页 $3（默认带 ReturnUrl 回到相册页）登录
login() {
    local u=${3-$B/user/login.aspx?ReturnUrl=%2fUser%2fUsertalk%2fImgUpdateLoad.aspx}
    rm -f "$t/jar"
    get "$u" > "$t/login.html"
    post "$t/login.html" -d "txtUserName=$1" -d "txtPassword=$2" -d btnLogin=x "$u" > "$t/out.html"
}
# 在相册列表 $1 中点击标题为 $2 的相册，回发到 $3（默认相册页）
open_album() { local name=$(grep -o "name=\"[^\"]*\" id=\"[^\"]*\" src=\"[^\"]*\" alt=\"$2\"" "$1" | cut -d'"' -f2); post "$1" -d "$name.x=5" -d "$name.y=5" "${3-$PAGE}"; }

# 未登录转到登录页，密码错误不能登录
get "$PAGE" > /dev/null
check "visitor not signed in is sent to the sign-in page" 'grep -q "^Location: .*/user/login.aspx?ReturnUrl=" "$t/head"'
login t_alice wrong
check "wrong password is refused" 'has "$t/out.html" "用户名或密码错误" && lacks "$t/jar" AUTH'
login t_bob pw2 "$B/user/login.aspx"
check "sign-in with no ReturnUrl goes to the album page" 'grep -q "^Location: .*/User/Usertalk/ImgUpdateLoad.aspx" "$t/head"'

# 相册列表：只有自己的相册，13 个相册分两页
login t_alice pw1
check "sign-in returns to the album page" 'grep -q "^Location: .*/User/Usertalk/ImgUpdateLoad.aspx" "$t/head"'
get "$PAGE?CategID=0" > "$t/none.html"
check "CategID before any album is opened shows an empty album" 'grep -q "^HTTP/1.1 200" "$t/head" && has "$t/none.html" "<span id=\"Allnum1\">0</span>"'
get "$PAGE" > "$t/list.html"
check "list shows the user's own albums, twelve on page 1" 'has "$t/list.html" "alt=\"A01\"" && has "$t/list.html" "alt=\"A12\"" && lacks "$t/list.html" "alt=\"A13\"" && lacks "$t/list.html" B01'
check "13 albums: Allnum 13 and a link to page 2" 'has "$t/list.html" "<span id=\"Allnum\">13</span>" && has "$t/list.html" "Currentpage=2>下一页"'
get "$PAGE?Currentpage=2" > "$t/list2.html"
check "page 2 shows the 13th album" 'has "$t/list2.html" "alt=\"A13\"" && lacks "$t/list2.html" "alt=\"A01\""'
post "$t/list.html" -d __EVENTTARGET=DropDownList1 -d __EVENTARGUMENT= -d DropDownList1=2 "$PAGE" > /dev/null
check "choosing 2 in DropDownList1 goes to Currentpage=2" 'grep -q "^Location: .*ImgUpdateLoad.aspx?Currentpage=2" "$t/head"'

# 打开相册：12 张一页，只有本相册的图片
open_album "$t/list.html" A01 > "$t/album.html"
check "open album shows 12 of its 13 pictures" '[ $(count "$t/album.html" "src=\"/UpLoad/A01-") = 12 ] && has "$t/album.html" "<span id=\"Allnum1\">13</span>" && lacks "$t/album.html" A01-13 && lacks "$t/album.html" A02- && lacks "$t/album.html" B01-'
check "open album shows its title and type" 'has "$t/album.html" "我--A01 相册类型：所有人可见" && has "$t/album.html" "<div id=\"us_topinfo\" style=\"display:none;\">"'
get "$PAGE?Currentpage1=2&CategID=0" > "$t/album2.html"
check "the 下一页 link shows the 13th picture" 'has "$t/album.html" "?Currentpage1=2&CategID=0>下一页" && has "$t/album2.html" "/UpLoad/A01-13.jpg" && [ $(count "$t/album2.html" "src=\"/UpLoad/") = 1 ]'
post "$t/album.html" -d __EVENTTARGET=DropDownList2 -d __EVENTARGUMENT= -d DropDownList2=2 "$PAGE" > /dev/null
check "choosing 2 in DropDownList2 goes to page 2 of the album" 'grep -q "^Location: .*ImgUpdateLoad.aspx?Currentpage1=2&CategID=0" "$t/head"'
get "$PAGE?PicPws=pp" > "$t/pws.html"
open_album "$t/pws.html" A04 "$PAGE?PicPws=pp" > "$t/album.html"
check "the right album password shows its pictures" '[ $(count "$t/album.html" "src=\"/UpLoad/A04-") = 3 ] && has "$t/album.html" "t_alice--A04 密码设置"'

# 删除相册及其图片
get "$PAGE" > "$t/list.html"
open_album "$t/list.html" A02 > "$t/album.html"
check "a second album shows its own pictures" '[ $(count "$t/album.html" "src=\"/UpLoad/A02-") = 3 ] && lacks "$t/album.html" A01- && has "$t/album.html" "我--A02 相册类型：仅好友可见"'
post "$t/album.html" -d '__EVENTTARGET=dltPicList$ctl00$LinkButton1' -d __EVENTARGUMENT= "$PAGE" > "$t/del.html"
check "deleting sends the browser to CategList.aspx" 'has "$t/del.html" "location.href='"'CategList.aspx'"'"'
check "album and its pictures are deleted, others kept" '[ "$(sqlite3 "$DB" "SELECT (SELECT count(*) FROM albums WHERE user_id = 901), (SELECT count(*) FROM albums WHERE title = '"'A02'"'), (SELECT count(*) FROM pictures WHERE url LIKE '"'/UpLoad/A02-%'"'), (SELECT count(*) FROM pictures WHERE url LIKE '"'/UpLoad/A01-%'"'), (SELECT count(*) FROM pictures WHERE url LIKE '"'/UpLoad/B01-%'"')")" = "12|0|0|13|3" ]'
get "$PAGE" > "$t/list.html"
open_album "$t/list.html" A04 > "$t/album.html"
sed -i /ASP.NET_SessionId/d "$t/jar"
post "$t/album.html" -d '__EVENTTARGET=dltPicList$ctl00$LinkButton1' -d __EVENTARGUMENT= "$PAGE" > "$t/del.html"
check "a delete after the session is lost deletes nothing and says so" 'lacks "$t/del.html" CategList.aspx && has "$t/del.html" "请重新打开相册" && [ "$(sqlite3 "$DB" "SELECT count(*) FROM pictures WHERE url LIKE '"'/UpLoad/A04-%'"'")" = 3 ]'
get "$B/User/Usertalk/CategList.aspx" > "$t/categ.html"
check "CategList.aspx lists the albums left" 'has "$t/categ.html" "<li>A01</li>" && has "$t/categ.html" "<li>A13</li>" && lacks "$t/categ.html" A02'

# 没有相册的用户
login t_empty pw3
get "$PAGE" > "$t/empty.html"
check "a user with no album is told so" 'has "$t/empty.html" "你还没有建立自己的相册！"'

echo "$pass passed, $fail failed"
[ $fail = 0 ]
