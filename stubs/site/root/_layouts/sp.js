// Stand-in for SharePoint's sp.js: SP.UI.ModalDialog.showModalDialog opens options.url in an iframe over the page;
// the page inside reads options.args as window.frameElement.dialogArgs.
var SP = SP || {};
SP.UI = SP.UI || {};
SP.UI.ModalDialog = {
    showModalDialog: function (options) {
        var box = document.createElement('div');
        box.style.cssText = 'position:fixed;left:10%;top:10%;background:#fff;border:1px solid #888;padding:4px';
        var close = document.createElement('button');
        close.appendChild(document.createTextNode('Close ' + (options.title || '')));
        close.onclick = function () { document.body.removeChild(box); };
        var frame = document.createElement('iframe');
        frame.dialogArgs = options.args;
        frame.style.width = (options.width || 600) + 'px';
        frame.style.height = (options.height || 400) + 'px';
        frame.src = options.url;
        box.appendChild(close);
        box.appendChild(document.createElement('br'));
        box.appendChild(frame);
        document.body.appendChild(box);
    }
};
