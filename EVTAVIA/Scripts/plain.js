// plain.js: the few helpers the views share (no library).
function $(id) { return document.getElementById(id); }
// Values of the named fields of a form (id), merged with extra.
function vals(formId, extra) {
    var o = {}, f = $(formId), k;
    if (f) for (var i = 0; i < f.elements.length; i++) {
        var e = f.elements[i];
        if (e.name && e.type != 'file' && ((e.type != 'checkbox' && e.type != 'radio') || e.checked)) o[e.name] = e.value;
    }
    for (k in extra || {}) o[k] = extra[k];
    return o;
}
// POST params (object, or form id) to url; json=true sends them as a JSON body. cb gets the reply text.
function post(url, params, cb, json) {
    var x = new XMLHttpRequest(), b = [], k;
    if (typeof params == 'string') params = vals(params);
    x.open('POST', url);
    x.setRequestHeader('X-Requested-With', 'XMLHttpRequest');
    x.setRequestHeader('Content-Type', json ? 'application/json' : 'application/x-www-form-urlencoded');
    x.onload = function () { (cb || show)(x.responseText); };
    if (!json) for (k in params || {}) b.push(encodeURIComponent(k) + '=' + encodeURIComponent(params[k]));
    x.send(json ? JSON.stringify(params) : b.join('&'));
}
// POST a form with its files (multipart); file fields left empty are not sent.
function upload(url, formId, cb) {
    var x = new XMLHttpRequest(), f = $(formId), d = new FormData(f);
    [].forEach.call(f.querySelectorAll('input[type=file]'), function (e) { if (!e.files.length) d.delete(e.name); });
    x.open('POST', url);
    x.onload = function () { (cb || show)(x.responseText); };
    x.send(d);
}
function show(t) { var m = $('msg'); if (m) m.textContent = t; else alert(t); }
// The rows of a reply: an array, or the first array found in it ({rows:[..]}, {result:[..]}, a JSON string).
function rowsOf(d) {
    if (typeof d == 'string') { try { d = JSON.parse(d); } catch (e) { return []; } }
    if (Array.isArray(d)) return d;
    for (var k in d) if (Array.isArray(d[k])) return d[k];
    for (k in d) if (d[k] && typeof d[k] == 'object') { var r = rowsOf(d[k]); if (r.length) return r; }
    return [];
}
// Fill table tableId from what url answers to params: one checkbox column, one column per field.
function fillTable(url, params, tableId, json) {
    post(url, params, function (t) {
        var d, tb = $(tableId), h = '', rows, c;
        try { d = JSON.parse(t); } catch (e) { show(t); return; }
        rows = rowsOf(d); tb.rows_ = rows;
        c = rows.length ? Object.keys(rows[0]) : [];
        h = '<tr><th></th><th>' + c.join('</th><th>') + '</th></tr>';
        rows.forEach(function (r, i) {
            h += '<tr><td><input type="checkbox" value="' + i + '"></td>';
            c.forEach(function (k) { h += '<td>' + (r[k] == null ? '' : String(r[k]).replace(/</g, '&lt;')) + '</td>'; });
            h += '</tr>';
        });
        tb.innerHTML = h;
        if (d && d.total != null) show('共 ' + d.total + ' 条');
    }, json);
}
// The rows ticked in a table filled by fillTable; one(tableId, field) gives a field of the first, or ''.
function picked(tableId) {
    var tb = $(tableId), r = [];
    [].forEach.call(tb.querySelectorAll('input:checked'), function (c) { r.push(tb.rows_[c.value]); });
    return r;
}
function one(tableId, field) { var r = picked(tableId)[0]; return r ? r[field] : ''; }
function list(tableId, field) { return picked(tableId).map(function (r) { return r[field]; }).join(','); }
// A picker page hands the ticked rows to the page that opened it (window.onPicked) and closes.
function pick(tableId) {
    var w = window.opener || window.parent;
    if (w && w !== window && w.onPicked) w.onPicked(picked(tableId));
    if (window.opener) window.close(); else show(JSON.stringify(picked(tableId)));
}
// Fill a select from a JSON list: value field v, text field t.
function fillSelect(url, params, selId, v, t) {
    post(url, params, function (s) {
        var h = '<option value=""></option>';
        rowsOf(JSON.parse(s)).forEach(function (r) { h += '<option value="' + r[v] + '">' + r[t] + '</option>'; });
        $(selId).innerHTML = h;
    });
}
// url with the fields of a form (or an object) as its query string, for actions that read Request.QueryString.
function qs(url, params) {
    var o = typeof params == 'string' ? vals(params) : params, b = [], k;
    for (k in o) b.push(encodeURIComponent(k) + '=' + encodeURIComponent(o[k]));
    return url + '?' + b.join('&');
}
