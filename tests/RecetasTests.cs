/*
 * Drives the recetas.aspx page over HTTP and checks both what it draws and what it stores. Each
 * test opens a form by URL, where the text after the question mark gives a mode (INS, UPD, DLT,
 * DSP or viewer) and a recipe key. It then posts the form back with an event such as EENTER. or
 * ENEXT. and some field values. Assertions read the returned Page for its fields, read-only set,
 * buttons, status and messages; each message is text@attribute, with the attribute blank for
 * form-wide ones. Stored rows are checked by SQL, and the constructor calls Db.Reset before each
 * test, since xUnit builds a new instance of the class for every test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using Npgsql;
using Xunit;

namespace Recetas.Tests
{
    public class RecetasTests
    {
        /// <summary>
        /// One browser session serves the whole test; the new Browser built in the tampered-post
        /// test carries a different session, and the page refuses a form drawn for this one.
        /// </summary>
        private readonly Browser browser = new Browser();

        /// <summary>
        /// The input names of the 17 recipe attributes; the photo is left out because it is drawn
        /// as a file input and checked apart.
        /// </summary>
        private static readonly string[] Fields = { "UIDRECETA", "RECETAS_EMAIL", "UTITULO", "RECETAS_DESCRIPCION", "UIDMOMENTODIA", "UIDESTACION", "UDIFICULTAD", "UTIEMPOPREPARACION", "UCANTPLATOS", "UCANTCALORIAS", "RECETAS_COSTO", "UFECHACREACION", "UPUNTAJETOTAL", "RECETAS_APTOCELIACOS", "RECETAS_APTODIABETICOS", "RECETAS_APTOVEGETARIANOS", "RECETAS_APTOVEGANOS" };

        public RecetasTests()
        {
            Db.Reset();
        }

        /// <summary>
        /// A complete, valid post. Moment 1 and season 2 are the ids that the field checks below
        /// accept, and the title parameter lets a test pick its rows out by title.
        /// </summary>
        private static Dictionary<string, string> Recipe(string title = "Tortilla")
        {
            return new Dictionary<string, string>
            {
                { "RECETAS_EMAIL", "cocina@example.com" }, { "UTITULO", title }, { "RECETAS_DESCRIPCION", "Huevos y papas" },
                { "UIDMOMENTODIA", "1" }, { "UIDESTACION", "2" }, { "UDIFICULTAD", "3" }, { "UTIEMPOPREPARACION", "45" },
                { "UCANTPLATOS", "4" }, { "UCANTCALORIAS", "650" }, { "RECETAS_COSTO", "1800" }, { "UFECHACREACION", "13/12/2026 10:30:00" },
                { "UPUNTAJETOTAL", "4.25" }, { "RECETAS_APTOCELIACOS", "1" }, { "RECETAS_APTODIABETICOS", "0" },
                { "RECETAS_APTOVEGETARIANOS", "1" }, { "RECETAS_APTOVEGANOS", "0" },
            };
        }

        /// <summary>
        /// PostgreSQL returns count(*) as bigint, so the scalar unboxes as long.
        /// </summary>
        private static long Count(string table)
        {
            return (long)Db.Scalar("SELECT count(*) FROM " + table);
        }

        [Fact]
        public void NewForm_IsEmpty_WithTheKeyReadOnlyAndDeleteDisabled()
        {
            var page = browser.Get("recetas.aspx?INS,0");
            Assert.Equal(HttpStatusCode.OK, page.Status);
            Assert.All(Fields, f => Assert.True(page.Fields.ContainsKey(f), f));
            Assert.Contains("type=\"file\" name=\"RECETAS_FOTO\"", page.Html);
            Assert.Equal(new[] { "UIDRECETA" }, page.ReadOnly);
            Assert.Equal("", page.Fields["UTITULO"]);
            Assert.True(page.Button("BTN_ENTER") && page.Button("BTN_CANCEL") && page.Button("BTN_DELETE", false));
            Assert.True(page.Button("BTN_FIRST") && page.Button("BTN_PREVIOUS") && page.Button("BTN_NEXT") && page.Button("BTN_LAST"));
            Assert.Equal("INS", page.Fields["vMODE"]);
        }

        [Fact]
        public void Confirm_InInsert_StoresTheRecipe_AndDrawsAClearedForm()
        {
            Db.AddRecipe();
            var recipe = Recipe();
            // A one-digit hour is posted to show that the page also reads times written without a
            // leading zero.
            recipe["UFECHACREACION"] = "13/12/2026 9:30:00";
            var page = browser.Post(browser.Get("recetas.aspx?INS,0"), "EENTER.", recipe);
            Assert.Contains("Los datos fueron agregados@", page.Messages);
            Assert.Equal("", page.Fields["UTITULO"]);
            // After an insert the form is drawn empty again, with key 0 and still in insert mode,
            // ready for the next recipe.
            Assert.Equal("0", page.Fields["UIDRECETA"]);
            Assert.Equal("INS", page.Fields["vMODE"]);
            using (var connection = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Database=recetas;Username=recetas;Password=recetas"))
            {
                connection.Open();
                var row = Db.Command(connection, "SELECT UIdReceta, UTitulo, Recetas_Costo, UFechaCreacion, UPuntajeTotal, UIdEstacion, Recetas_Foto IS NULL FROM Recetas WHERE UTitulo = 'Tortilla'").ExecuteReader();
                Assert.True(row.Read());
                // A recipe from Db.AddRecipe is already present, so the new row is expected to
                // take key 2. Reader columns: 2 is the cost, 3 the creation time, 4 the score, 5
                // the season and 6 whether the photo is null.
                Assert.Equal(2, row.GetInt32(0));
                Assert.Equal(1800m, row.GetDecimal(2));
                Assert.Equal(new DateTime(2026, 12, 13, 9, 30, 0), row.GetDateTime(3));
                Assert.Equal(4.25m, row.GetDecimal(4));
                Assert.Equal(2, row.GetInt32(5));
                // No file was posted, so the photo column stays null.
                Assert.True(row.GetBoolean(6));
            }
        }

        [Fact]
        public void Confirm_WithWrongInput_ReportsEveryFault_AndStoresNothing()
        {
            var form = browser.Get("recetas.aspx?INS,0");
            var wrong = Recipe();
            // Three faults in one post: a negative dish count, a day the month does not have, and
            // 10 in a yes/no field. All three are reported in a single answer, in field order.
            wrong["UCANTPLATOS"] = "-1";
            wrong["UFECHACREACION"] = "31/02/2020 10:00:00";
            wrong["RECETAS_APTOVEGANOS"] = "10";
            var page = browser.Post(form, "EENTER.", wrong);
            Assert.Equal(new[] { "Número no válido@UCANTPLATOS", "Fecha u hora no válida en UFecha Creacion@UFECHACREACION", "Número no válido@RECETAS_APTOVEGANOS" }, page.Messages);

            var unknown = Recipe();
            unknown["UIDMOMENTODIA"] = "7";
            unknown["UIDESTACION"] = "8";
            page = browser.Post(form, "EENTER.", unknown);
            // Ids with no moment or season row are refused as unknown references, and the form
            // keeps the values typed, such as the title.
            Assert.Equal(new[] { "No existe 'Momentos Dias'.@UIDMOMENTODIA", "No existe 'Estaciones'.@UIDESTACION" }, page.Messages);
            Assert.Equal("Tortilla", page.Fields["UTITULO"]);
            Assert.Equal(0L, Count("Recetas"));
        }

        [Fact]
        public void OpenForChange_ShowsTheStoredRow_AndAnUnknownIdSaysSo()
        {
            int id = Db.AddRecipe("Guiso");
            var page = browser.Get("recetas.aspx?UPD," + id);
            Assert.Empty(page.Messages);
            Assert.Equal(id.ToString(), page.Fields["UIDRECETA"]);
            Assert.Equal("Guiso", page.Fields["UTITULO"]);
            Assert.Equal("04/03/2025 05:06:07", page.Fields["UFECHACREACION"]);
            // The score is drawn with six decimals, and the date-time with zero-padded day and
            // month and 24-hour time.
            Assert.Equal("4.500000", page.Fields["UPUNTAJETOTAL"]);
            Assert.Equal("1200", page.Fields["RECETAS_COSTO"]);
            // The hidden Z19UDificultad field carries the difficulty as it was read; the next test
            // shows that a change to that column between reading and saving is refused.
            Assert.Equal("2", page.Fields["Z19UDificultad"]);
            Assert.True(page.Button("BTN_DELETE"));
            Assert.Equal(new[] { "UIDRECETA" }, page.ReadOnly);

            page = browser.Get("recetas.aspx?UPD,999999");
            Assert.Equal(new[] { "El registro no existe@UIDRECETA" }, page.Messages);
            Assert.Equal("", page.Fields["UTITULO"]);
        }

        [Fact]
        public void Confirm_InUpdate_SavesTheChange_AndReturnsToTheCaller_WhileCancelSavesNothing()
        {
            int id = Db.AddRecipe("Guiso");
            var form = browser.Get("recetas.aspx?UPD," + id);
            // A 132-character address: 120 letters plus the domain.
            string email = new string('c', 120) + "@example.com";
            var page = browser.Post(form, "EENTER.", new Dictionary<string, string> { { "UTITULO", "Guiso de lentejas" }, { "RECETAS_COSTO", "2500" }, { "RECETAS_EMAIL", email } });
            // A saved change answers with a redirect to a fresh new-recipe form instead of drawing
            // the page again.
            Assert.Equal(HttpStatusCode.Found, page.Status);
            Assert.EndsWith("recetas.aspx?INS,0", page.Location);
            Assert.Equal(email, Db.Scalar("SELECT Recetas_Email FROM Recetas WHERE UIdReceta = @id", "id", id));
            Assert.Equal("Guiso de lentejas", Db.Scalar("SELECT UTitulo FROM Recetas WHERE UIdReceta = @id", "id", id));
            Assert.Equal(2500m, Db.Scalar("SELECT Recetas_Costo FROM Recetas WHERE UIdReceta = @id", "id", id));

            // Cancel sends the browser away with a redirect as well, but the title posted with it
            // is never written.
            page = browser.Post(browser.Get("recetas.aspx?UPD," + id), "ECANCEL.", new Dictionary<string, string> { { "UTITULO", "Otro" } });
            Assert.Equal(HttpStatusCode.Found, page.Status);
            Assert.Equal("Guiso de lentejas", Db.Scalar("SELECT UTitulo FROM Recetas WHERE UIdReceta = @id", "id", id));
        }

        [Fact]
        public void Confirm_InUpdate_RefusesARowChangedDeletedLockedOrReKeyed()
        {
            int id = Db.AddRecipe("Guiso");
            var change = new Dictionary<string, string> { { "UTITULO", "Cambiado" } };

            var form = browser.Get("recetas.aspx?UPD," + id);
            Db.Exec("UPDATE Recetas SET UDificultad = 5 WHERE UIdReceta = @id", "id", id);
            Assert.Contains("El registro RECETAS fue modificado por otro usuario@", browser.Post(form, "EENTER.", change).Messages);

            form = browser.Get("recetas.aspx?UPD," + id);
            using (var connection = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Database=recetas;Username=recetas;Password=recetas"))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    // The row stays locked while this transaction is open, so the page's save
                    // meets the lock. Disposing the transaction without a commit releases the
                    // lock.
                    Db.Command(connection, "SELECT 1 FROM Recetas WHERE UIdReceta = @id FOR UPDATE", "id", id).ExecuteScalar();
                    Assert.Contains("El registro RECETAS está bloqueado por otro usuario@", browser.Post(form, "EENTER.", change).Messages);
                }
            }

            // A recipe reached by browsing from the new-recipe form, whose key is then altered.
            int other = Db.AddRecipe("Sopa");
            // The older recipe has the lower key, so EFIRST lands on it. Posting the newer key in
            // its place is refused, and the form goes back to the key that was read.
            form = browser.Post(browser.Get("recetas.aspx?INS,0"), "EFIRST.");
            var page = browser.Post(form, "EENTER.", new Dictionary<string, string> { { "UIDRECETA", other.ToString() }, { "UTITULO", "Cambiado" } });
            Assert.Contains("Debe leer el registro antes de modificarlo@UIDRECETA", page.Messages);
            Assert.Equal(id.ToString(), page.Fields["UIDRECETA"]);

            form = browser.Get("recetas.aspx?UPD," + id);
            Db.Exec("DELETE FROM Recetas WHERE UIdReceta = @id", "id", id);
            // A row removed between reading and saving is reported against the key field.
            Assert.Contains("El registro fue eliminado por otro usuario@UIDRECETA", browser.Post(form, "EENTER.", change).Messages);

            // None of the four refused saves wrote the new title.
            Assert.Equal(0L, (long)Db.Scalar("SELECT count(*) FROM Recetas WHERE UTitulo = 'Cambiado'"));
        }

        [Fact]
        public void Delete_RemovesTheRecipe_AndRefusesOneThatIsStillNamed()
        {
            int id = Db.AddRecipe();
            var form = browser.Get("recetas.aspx?DLT," + id);
            Assert.Empty(form.Messages);
            // In delete mode every one of the 17 attributes is drawn read-only.
            Assert.Equal(Fields.Length, form.ReadOnly.Count(f => Fields.Contains(f)));
            var page = browser.Post(form, "EENTER.");
            Assert.Equal(HttpStatusCode.Found, page.Status);
            Assert.Equal(0L, Count("Recetas"));

            id = Db.AddRecipe();
            // Delete can also be posted straight from an update form, without opening it in delete
            // mode first.
            Assert.Equal(HttpStatusCode.Found, browser.Post(browser.Get("recetas.aspx?UPD," + id), "EDELETE.").Status);
            Assert.Equal(0L, Count("Recetas"));

            id = Db.AddRecipe();
            Db.Exec("INSERT INTO RecetasIngredientes VALUES (@id, 1)", "id", id);
            form = browser.Get("recetas.aspx?DLT," + id);
            // A row in RecetasIngredientes that names the recipe blocks the delete. The message
            // shows as soon as the delete form opens, and again when it is confirmed.
            Assert.Equal(new[] { "No se puede eliminar: hay datos que lo usan en Recetas Ingredientes@" }, form.Messages);
            Assert.Equal(new[] { "No se puede eliminar: hay datos que lo usan en Recetas Ingredientes@" }, browser.Post(form, "EENTER.").Messages);

            // With the ingredient link gone, a step row in PasosReceta blocks the delete on its
            // own.
            Db.Exec("DELETE FROM RecetasIngredientes; INSERT INTO PasosReceta (UIdReceta) VALUES (@id)", "id", id);
            page = browser.Post(browser.Get("recetas.aspx?UPD," + id), "EDELETE.");
            Assert.Equal(new[] { "No se puede eliminar: hay datos que lo usan en Pasos Receta@" }, page.Messages);
            Assert.Equal(1L, Count("Recetas"));
        }

        [Fact]
        public void DisplayAndViewer_ShowTheRowReadOnly_WithoutTheStandardButtons()
        {
            int id = Db.AddRecipe("Guiso");
            // The viewer mode behaves as display: it reports DSP, draws every field read-only, and
            // offers only Cancel.
            foreach (var path in new[] { "recetas.aspx?DSP," + id, "recetas.aspx?viewer," + id })
            {
                var page = browser.Get(path);
                Assert.Equal("Guiso", page.Fields["UTITULO"]);
                Assert.Equal("DSP", page.Fields["vMODE"]);
                Assert.All(Fields, f => Assert.Contains(f, page.ReadOnly));
                Assert.False(page.Button("BTN_ENTER") || page.Button("BTN_DELETE", false) || page.Button("BTN_NEXT"));
                Assert.True(page.Button("BTN_CANCEL"));
            }
        }

        [Fact]
        public void Browse_WalksTheRecipesInKeyOrder()
        {
            var empty = browser.Post(browser.Get("recetas.aspx?INS,0"), "EFIRST.");
            Assert.Equal(new[] { "No hay más registros para recorrer@" }, empty.Messages);

            // Recipes are added out of key order (9, 3, 5), and browsing must still visit them as
            // 3, 5, 9.
            foreach (int id in new[] { 9, 3, 5 })
                Db.AddRecipe("Receta " + id, id);
            var page = browser.Post(browser.Get("recetas.aspx?INS,0"), "EFIRST.");
            Assert.Equal("Receta 3", page.Fields["UTITULO"]);
            Assert.Equal("UPD", page.Fields["vMODE"]);
            page = browser.Post(page, "ENEXT.");
            Assert.Equal("Receta 5", page.Fields["UTITULO"]);
            // The page from this post is not kept, so the LAST below is posted from the recipe-5
            // form.
            Assert.Equal("Receta 3", browser.Post(page, "EPREVIOUS.").Fields["UTITULO"]);
            page = browser.Post(page, "ELAST.");
            Assert.Equal("Receta 9", page.Fields["UTITULO"]);
            // NEXT past the last recipe stays on key 9 and reports that no more records remain.
            page = browser.Post(page, "ENEXT.");
            Assert.Equal("9", page.Fields["UIDRECETA"]);
            Assert.Equal(new[] { "No hay más registros para recorrer@" }, page.Messages);

            // A recipe reached from a form opened for another one is the one saved.
            page = browser.Post(browser.Get("recetas.aspx?UPD,3"), "ENEXT.");
            // The save writes key 5, the recipe reached by NEXT, and not key 3, the one the form
            // was opened for.
            Assert.Equal(HttpStatusCode.Found, browser.Post(page, "EENTER.", new Dictionary<string, string> { { "UTITULO", "Receta cinco" } }).Status);
            Assert.Equal("Receta cinco", Db.Scalar("SELECT UTitulo FROM Recetas WHERE UIdReceta = 5"));
        }

        [Fact]
        public void FieldChecks_AnswerForKnownAndUnknownIds()
        {
            // A field check answers with a JSON pair: the list of messages, each with its id,
            // text, type and attribute, then an object. A known id gives an empty list.
            Assert.Equal("[[{\"id\":\"ForeignKeyNotFound\",\"text\":\"No existe 'Momentos Dias'.\",\"type\":1,\"att\":\"UIDMOMENTODIA\"}],{}]", browser.Get("recetas.aspx?dyncall,Valid_Uidmomentodia,7").Html);
            Assert.Equal("[[],{}]", browser.Get("recetas.aspx?dyncall,Valid_Uidmomentodia,1").Html);
            Assert.Contains("\"text\":\"No existe 'Estaciones'.\"", browser.Get("recetas.aspx?dyncall,Valid_Uidestacion,7").Html);
            Assert.Equal("[[],{}]", browser.Get("recetas.aspx?dyncall,Valid_Uidestacion,2").Html);
            // gxLoad_13 checks a moment id and gxLoad_14 a season id. A known id gives only the
            // empty message list, and an unknown id adds 101 as a second element.
            Assert.Equal("[[]]", browser.Get("recetas.aspx?gxajaxExecAct_gxLoad_13,1").Html);
            Assert.Equal("[[],101]", browser.Get("recetas.aspx?gxajaxExecAct_gxLoad_13,7").Html);
            Assert.Equal("[[]]", browser.Get("recetas.aspx?gxajaxExecAct_gxLoad_14,2").Html);
            Assert.Equal("[[],101]", browser.Get("recetas.aspx?gxajaxExecAct_gxLoad_14,7").Html);
        }

        [Fact]
        public void Photo_IsStored_Shown_AndKeptByAChangeWithoutANewFile()
        {
            byte[] png = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 1, 2, 3, 4 };
            // The bytes are posted as the photo file along with a full valid recipe.
            browser.Post(browser.Get("recetas.aspx?INS,0"), "EENTER.", Recipe(), png);
            int id = (int)Db.Scalar("SELECT UIdReceta FROM Recetas");
            Assert.Equal(png, (byte[])Db.Scalar("SELECT Recetas_Foto FROM Recetas"));

            var form = browser.Get("recetas.aspx?UPD," + id);
            // The photo's address is read from the img tag that the update form draws; fetching it
            // must return the stored bytes unchanged.
            string url = System.Text.RegularExpressions.Regex.Match(form.Html, "<img id=\"RECETAS_FOTO_img\" src=\"([^\"]+)\"").Groups[1].Value;
            Assert.Equal(png, browser.Bytes(url));

            // A save posted with no new file keeps the stored photo.
            Assert.Equal(HttpStatusCode.Found, browser.Post(form, "EENTER.", new Dictionary<string, string> { { "UTITULO", "Con foto" } }).Status);
            Assert.Equal(png, (byte[])Db.Scalar("SELECT Recetas_Foto FROM Recetas WHERE UTitulo = 'Con foto'"));

            // A save that fails midway, here for a photo file gone from the site, leaves the recipe free to save.
            form = browser.Get("recetas.aspx?UPD," + id);
            // RECETAS_FOTO_gxBlob holds the path of the photo file on the site; with that file
            // deleted, the save answers 500.
            System.IO.File.Delete(form.Fields["RECETAS_FOTO_gxBlob"]);
            Assert.Equal(HttpStatusCode.InternalServerError, browser.Post(form, "EENTER.").Status);
            // The failed save must leave nothing behind that would block this later save of the
            // same recipe.
            Assert.Equal(HttpStatusCode.Found, browser.Post(browser.Get("recetas.aspx?UPD," + id), "EENTER.", new Dictionary<string, string> { { "UTITULO", "Otra vez" } }).Status);

            // A photo whose name ends in .aspx is served as the file it is.
            var unknown = Recipe();
            unknown["UIDMOMENTODIA"] = "7";
            // Moment 7 is unknown, so the insert fails and the form is drawn again showing the
            // uploaded photo under its .aspx name.
            form = browser.Post(browser.Get("recetas.aspx?INS,0"), "EENTER.", unknown, png, "foto.aspx");
            url = System.Text.RegularExpressions.Regex.Match(form.Html, "<img id=\"RECETAS_FOTO_img\" src=\"([^\"]+\\.aspx)\"").Groups[1].Value;
            Assert.Equal(png, browser.Bytes(url));
        }

        [Fact]
        public void TamperedPost_Gets403_LogsTheCheckedValues_AndSavesNothing()
        {
            int id = Db.AddRecipe("Guiso");
            var insert = browser.Get("recetas.aspx?INS,0");
            // Each case changes one value that the form carries and that the page checks on post:
            // the mode on an update form, the two insert defaults, and the key on an insert form.
            // Every one must give the same bare 403 page.
            var tampered = new[]
            {
                new KeyValuePair<Page, Dictionary<string, string>>(browser.Get("recetas.aspx?UPD," + id), new Dictionary<string, string> { { "vMODE", "DLT" } }),
                new KeyValuePair<Page, Dictionary<string, string>>(insert, new Dictionary<string, string> { { "vINSERT_UIDMOMENTODIA", "2" } }),
                new KeyValuePair<Page, Dictionary<string, string>>(insert, new Dictionary<string, string> { { "vINSERT_UIDESTACION", "2" } }),
                new KeyValuePair<Page, Dictionary<string, string>>(insert, new Dictionary<string, string> { { "UIDRECETA", id.ToString() } }),
            };
            foreach (var post in tampered)
            {
                var changes = Recipe("Colado");
                foreach (var change in post.Value)
                    changes[change.Key] = change.Value;
                var page = browser.Post(post.Key, "EENTER.", changes);
                Assert.Equal(HttpStatusCode.Forbidden, page.Status);
                Assert.Equal("<title>403 Forbidden</title><h1>403 Forbidden</h1><p /><hr />", page.Html);
            }
            // A form drawn for another browser's session does not verify either.
            Assert.Equal(HttpStatusCode.Forbidden, new Browser().Post(insert, "EENTER.", Recipe("Colado")).Status);
            Thread.Sleep(200);
            string log = Db.HostLog();
            // Checked numbers are logged in the nine-wide ZZZZZZZZ9 picture, right-aligned in
            // blanks. Key 2 is logged as eight blanks and then 2, the same shape as the two
            // default values below.
            Assert.Contains("recetas:[SecurityCheckFailed value for]UIdReceta:" + id.ToString().PadLeft(9), log);
            Assert.Contains("recetas:[SecurityCheckFailed value for]Insert_UIdMomentoDia:        2", log);
            Assert.Contains("recetas:[SecurityCheckFailed value for]Insert_UIdEstacion:        2", log);
            // The mode is text and is logged without padding.
            Assert.Contains("recetas:[SecurityCheckFailed value for]Gx_mode:DLT", log);
            // Only the recipe added at the start remains, with its title unchanged, so none of the
            // refused posts stored anything.
            Assert.Equal(1L, Count("Recetas"));
            Assert.Equal("Guiso", Db.Scalar("SELECT UTitulo FROM Recetas"));
        }
    }
}
