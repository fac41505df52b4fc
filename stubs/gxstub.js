// Stand-in for the GeneXus client script (gxgral.js and friends): only the functions the page's
// markup calls, plus a delete button for grid rows.
(function () {
   "use strict";
   function noop() {}

   function mainForm() {
      return document.forms.MAINFORM || document.getElementById("MAINFORM") || document.forms[0];
   }

   var gx = {
      fn: {
         // Sets the value of the form input with that name.
         setControlValue: function (name, value) {
            var form = mainForm();
            var el = (form && form.elements[name]) || document.getElementsByName(name)[0];
            if (el) {
               el.value = value;
            }
         }
      },
      evt: {
         // Runs the code in the element's gxoch1 attribute with the element as `this`.
         onchange: function (el) {
            var code = el && el.getAttribute("gxoch1");
            if (code) {
               new Function(code).call(el);
            }
         },
         onfocus: noop,
         onblur: noop,
         // Posts the form with the event name in the hidden input _EventName.
         execEvt: function (name) {
            var form = mainForm();
            var ev = form.elements._EventName;
            if (!ev) {
               ev = document.createElement("input");
               ev.type = "hidden";
               ev.name = "_EventName";
               form.appendChild(ev);
            }
            ev.value = name;
            form.submit();
         }
      },
      num: { valid_integer: noop },
      popup: { openPrompt: noop }
   };
   window.gx = gx;

   // The row's own nRcdDeleted_ input: in its own td.gxh child, not in a nested row's.
   function deletedInput(tr) {
      for (var i = 0; i < tr.children.length; i++) {
         var td = tr.children[i];
         if (td.tagName === "TD" && td.classList.contains("gxh")) {
            return td.querySelector('input[name^="nRcdDeleted_"]');
         }
      }
      return null;
   }

   function addDeleteButtons() {
      var rows = document.querySelectorAll("tr.gxrow");
      Array.prototype.forEach.call(rows, function (tr) {
         var input = deletedInput(tr);
         var td = document.createElement("td");
         td.className = "gxdel";
         var btn = document.createElement("button");
         btn.type = "button";
         btn.textContent = "\u2715";
         btn.title = "Eliminar";
         btn.setAttribute("aria-label", "Eliminar");
         btn.onclick = function () {
            if (input) {
               input.value = "1";
            }
            // Deleting is a change to the row: its own change hook marks it (and its line) modified.
            var own = Array.prototype.filter.call(tr.querySelectorAll("input[gxoch1]"), function (el) {
               return el.closest("tr.gxrow") === tr;
            })[0];
            gx.evt.onchange(own);
            tr.style.opacity = "0.4";
            tr.style.textDecoration = "line-through";
            btn.disabled = true;
         };
         td.appendChild(btn);
         tr.insertBefore(td, tr.firstChild);
      });
   }

   if (document.readyState === "loading") {
      document.addEventListener("DOMContentLoaded", addDeleteButtons);
   } else {
      addDeleteButtons();
   }
})();
