# Lists, pages and deletes FAQs as a browser does on the page lighttpd serves.
d=$(mktemp -d); cp -r src lighttpd.conf $d; cd $d
echo "<FAQs>$(printf '<FAQ FAQID="%s"/>' `seq 12`)</FAQs>" >src/App_Data/FAQ.xml
lighttpd -D -f lighttpd.conf & trap "kill $!; rm -rf $d" EXIT
check() {
    h=$(curl -s --retry 30 --retry-delay 1 --retry-connrefused localhost:8080/_Web_list.aspx ${4+-d __EVENTTARGET=$4 -d __EVENTARGUMENT=$5 $(sed -n 's/.*id="\(__[A-Z]*[EN]\)" value="\([^"]*\).*/--data-urlencode \1=\2/p' <<<"$h")})
    [[ $h == *"<td>$2</td>"* && $h != *"<td>$3</td>"* ]] && echo "ok: $1" || { echo "FAIL: $1"; exit 1; }
}
check list 10 11
check page 11 1 gvFAQList 'Page$2'
check delete 12 11 'gvFAQList$ctl02$ctl00' ''
