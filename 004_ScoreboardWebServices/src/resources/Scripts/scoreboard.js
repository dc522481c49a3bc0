// Page script of the Scoreboard site: the functions the pages and their controls name.

// Set when the user changes a value that is not yet saved; leaving the page then asks first.
var pageChanged = false;
// Contests: the page's widgets by name, the item numbers listed in the item table by row, and its row count.
var pageControls = new Array();
var addedItems = new Array();
var newRowCount = 0;

window.onbeforeunload = function () {
    if (pageChanged) {
        return 'The changes on this page have not been saved.';
    }
};

// A submit (Save, Refresh...) carries the changes to the server, so it does not ask.
document.addEventListener('submit', function () { pageChanged = false; }, true);

// Settings: a value was changed.
function changeTextboxValue(name) {
    pageChanged = true;
}

// Settings: the colour picker chose a colour for its text box.
function colorChanged(sender) {
    var textBox = sender.get_element();
    textBox.value = sender.get_selectedColor();
    changeTextboxValue(textBox.name);
}

// Forecast and Contests: a number was typed.
function checkTextboxValue(name) {
    var box = document.getElementsByName(name)[0];
    pageChanged = true;
    if (box && box.value != '' && isNaN(Number(box.value))) {
        alert('Please enter a number.');
        box.focus();
    }
}

// Forecast: another week was picked; asks before leaving unsaved changes, then loads the week.
function checkPageIsDirty(scriptName, currentWeek, weekList) {
    if (pageChanged && !confirm('The changes on this page have not been saved. Leave them?')) {
        weekList.value = currentWeek;
        return false;
    }
    pageChanged = false;
    var query = window.location.search.replace(/[?&]weekending=[^&]*/g, '').replace(/^&/, '?');
    window.location = scriptName + (query ? query + '&' : '?') + 'weekending=' + encodeURIComponent(weekList.value);
    return true;
}

// Contests: adds a row for each item picked in the item list that is not listed yet.
function addItem() {
    var list = pageControls['lbAllItems'];
    var table = pageControls['tblContestItems'];
    for (var i = 0; i < list.options.length; i++) {
        var option = list.options[i];
        if (!option.selected || addedItems.indexOf(parseInt(option.value, 10)) >= 0) {
            continue;
        }
        newRowCount++;
        addedItems[newRowCount] = parseInt(option.value, 10);
        var row = table.insertRow(-1);
        row.insertCell(-1).innerHTML = option.text +
            '<input type="hidden" name="addContestItemNumber' + option.value + '" value="1"/>';
        row.insertCell(-1).innerHTML = '<input type="text" class="TextBoxCenterSmall" value="1" name="addContestItemPointValue' +
            option.value + '" onchange="javascript:checkTextboxValue(this.name);"/>';
        row.insertCell(-1).innerHTML = '<button type="button" class="button" onclick="javascript:removeItem(this)">X</button>';
        pageChanged = true;
    }
}

// Contests: removes the row of the button pressed; the item is left out when the contest is saved.
function removeItem(button) {
    var row = button.parentNode;
    while (row.tagName != 'TR') {
        row = row.parentNode;
    }
    var field = row.querySelector('input[type=hidden]');
    var itemNumber = parseInt(field.name.substring(20), 10);
    var index = addedItems.indexOf(itemNumber);
    if (index >= 0) {
        addedItems.splice(index, 1);
    }
    row.parentNode.removeChild(row);
    pageChanged = true;
    // The server-drawn buttons have no type, so they would submit the form.
    if (window.event) {
        window.event.preventDefault();
    }
}

// Display page: the client asks for a fresh start.
function ResetScoreboard() {
    window.location.reload();
}

// Display page: the client closes its window.
function CloseWindow() {
    window.close();
}
