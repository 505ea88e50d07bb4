// Scripts of ZalroRio.Web.UI.Controls: the functions TextBox, DropDownList and Button write into the page.

// Enter moves the focus to the nextControl attribute, arrow up/down to topControl/bottomControl.
function controlKeyUp(e) {
    e = e || window.event;
    var el = e.target || e.srcElement;
    var key = e.keyCode || e.which;
    var tag = el.tagName;
    var isButton = tag == 'INPUT' && /^(submit|button|reset|image)$/i.test(el.type);
    var target = null;
    if (key == 13 && tag != 'TEXTAREA' && !isButton) target = el.getAttribute('nextControl');
    else if (key == 38 && tag == 'INPUT') target = el.getAttribute('topControl');
    else if (key == 40 && tag == 'INPUT') target = el.getAttribute('bottomControl');
    if (target) {
        autoFucosControl(target, true);
        return false;
    }
    if (el.getAttribute('Currency') == 'true') addComma(el);
    return true;
}

// Lets through only the keys in keys (if given), only digits in number fields; Enter does not submit where a next control is set.
function controlKeyPress(e, keys) {
    e = e || window.event;
    var el = e.target || e.srcElement;
    var code = e.charCode === undefined ? e.keyCode : e.charCode;
    if (code == 13 || e.keyCode == 13) return el.tagName == 'TEXTAREA' || !el.getAttribute('nextControl');
    if (!code || code < 32 || e.ctrlKey || e.altKey || e.metaKey) return true;
    var ch = String.fromCharCode(code);
    if (keys) return keys.indexOf(ch) > -1;
    if (el.getAttribute('checkDigit') == 'true') {
        if (ch >= '0' && ch <= '9') return true;
        return ch == '.' && el.getAttribute('Currency') != 'true' && el.value.indexOf('.') < 0;
    }
    return true;
}

// Keeps a multi-line text at most max characters long.
function LimitInput(el, e, max) {
    e = e || window.event;
    if (el.value.length > max) el.value = el.value.substring(0, max);
    if (e && e.type == 'keydown' && el.value.length >= max && !e.ctrlKey && !e.altKey && !e.metaKey) {
        var printable = e.key !== undefined ? (e.key.length == 1 || e.key == 'Enter') : (e.keyCode == 13 || e.keyCode == 32 || e.keyCode >= 48);
        if (printable && el.selectionStart == el.selectionEnd) return false;
    }
    return true;
}

// Cuts pasted text to max characters.
function LimitPaste(el, e, max) {
    setTimeout(function () { if (el.value.length > max) el.value = el.value.substring(0, max); }, 0);
    return true;
}

// Writes thousands separators into a currency field and shows the amount in its MoneyLabel.
function addComma(el) {
    if (!el) return;
    var parts = el.value.replace(/,/g, '').split('.');
    parts[0] = parts[0].replace(/\B(?=(\d{3})+(?!\d))/g, ',');
    var value = parts.join('.');
    if (el.value != value) el.value = value;
    var labelId = el.getAttribute('MoneyLabel');
    var label = labelId ? document.getElementById(labelId) : null;
    if (label) {
        var unit = el.getAttribute('CurrencyUnit');
        label.innerHTML = '';
        label.appendChild(document.createTextNode(value + (value && unit ? ' ' + unit : '')));
    }
}

// Focuses the control with this client id, selecting its text if select is true.
function autoFucosControl(id, select) {
    var el = document.getElementById(id);
    if (!el) return;
    try {
        el.focus();
        if (select && el.select) el.select();
    } catch (ex) { }
}
