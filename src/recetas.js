/* Recetas: the field checks. When the meal time or the season changes, the page checks it and
   the message that comes back is shown beside the field; none clears it. */
(function () {
   function check(field, validation) {
      var input = document.getElementById(field);
      if (!input) {
         return;
      }
      var note = document.createElement("span");
      note.id = field + "_msg";
      input.parentNode.insertBefore(note, input.nextSibling);
      input.addEventListener("change", function () {
         fetch("recetas.aspx?dyncall," + validation + "," + encodeURIComponent(input.value), { credentials: "same-origin" })
            .then(function (response) { return response.json(); })
            .then(function (reply) {
               note.textContent = reply[0].map(function (message) { return message.text; }).join(" ");
            });
      });
   }
   document.addEventListener("DOMContentLoaded", function () {
      check("UIDMOMENTODIA", "Valid_Uidmomentodia");
      check("UIDESTACION", "Valid_Uidestacion");
   });
})();
