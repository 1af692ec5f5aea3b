using Pelvirel.Markdown;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json;
using System.Threading.Tasks;

namespace Pelvirel.Controls.FSCommonControls.Markdown
{
    /// <summary>
    /// Markdown-webcontrol specifiek voor het invullen van een sjabloon. Het kan het gerenderde
    /// sjabloon omzetten naar invulbare velden (via <see cref="TemplateTokens.RenderTokensAsInputs"/>),
    /// de ingevulde waarden uitlezen en het ingevulde document opslaan/herladen. Alleen deze control
    /// kent sjablonen; de basis-webcontrol blijft volledig agnostisch en herbruikbaar.
    /// </summary>
    public class FSTemplateWebControl : FSMarkdownViewer
    {
        private string? _pendingFilledHtml;

        /// <summary>
        /// The fsTemplateInit guard keeps listeners from being added twice, because this script
        /// runs again after every completed navigation within the same page.
        /// </summary>
        private const string InteractionScript = """
if (!window.fsTemplateInit) {
    window.fsTemplateInit = true;
    document.addEventListener('click', function(e) {
        const pick = e.target.closest('button.fs-file-pick');
        if (pick) {
            e.preventDefault();
            window.chrome.webview.postMessage(JSON.stringify({ type: 'filePick', target: pick.getAttribute('data-target'), kind: pick.getAttribute('data-kind') }));
        }

        const mdBtn = e.target.closest('button.fs-md-btn');
        if (mdBtn) {
            e.preventDefault();
            fsApplyMarkdown(mdBtn.getAttribute('data-md'), mdBtn.getAttribute('data-target'));
        }
    });

    document.addEventListener('paste', function(e) {
        const memo = e.target.closest && e.target.closest('.fs-richmemo-input');
        const textField = e.target.closest && e.target.closest('input[type="text"]:not([readonly]), textarea');
        if ((!memo && !textField) || !e.clipboardData) return;

        const hasImage = memo && Array.prototype.some.call(e.clipboardData.items || [], function(item) {
            return item.kind === 'file' && item.type.indexOf('image/') === 0;
        });
        if (hasImage) {
            e.preventDefault();
            const requestId = 'fsPasteImage' + Date.now() + Math.random().toString(16).substring(2);
            document.execCommand('insertText', false, '[[' + requestId + ']]');
            window.chrome.webview.postMessage(JSON.stringify({ type: 'imagePaste', requestId: requestId }));
            return;
        }

        // Plak alleen platte tekst. HTML-opmaak uit bijvoorbeeld Outlook of Word is geen geldige markdown.
        e.preventDefault();
        let text = e.clipboardData.getData('text/plain');
        if (memo) {
            document.execCommand('insertText', false, text);
            return;
        }

        if (textField.tagName === 'INPUT') text = text.replace(/\r?\n/g, ' ');
        textField.setRangeText(text, textField.selectionStart, textField.selectionEnd, 'end');
        textField.dispatchEvent(new Event('input', { bubbles: true }));
    });

    window.fsConditionValue = function(fieldLabel) {
        const fields = Array.prototype.filter.call(document.querySelectorAll('[data-fs-token]'), function(el) {
            return (el.getAttribute('data-fs-token') || '').toLowerCase() === (fieldLabel || '').toLowerCase();
        });
        if (fields.length === 0) return null;

        const first = fields[0];
        if (first.type === 'checkbox') return first.checked ? 'Ja' : 'Nee';
        if (first.type === 'radio') {
            const selected = fields.find(function(el) { return el.checked; });
            return selected ? selected.value : '';
        }
        return first.value != null ? first.value.toString() : '';
    };

    window.fsConditionMatches = function(actual, expectedValues) {
        if (actual === null) return true;
        const normalized = (actual || '').trim().toLowerCase();
        if (!expectedValues || expectedValues.length === 0) {
            return normalized === 'ja' || normalized === 'yes' || normalized === 'true' || normalized === 'on' || normalized === '1';
        }
        return expectedValues.some(function(expected) { return normalized === expected.trim().toLowerCase(); });
    };

    window.fsUpdateConditionalSections = function() {
        document.querySelectorAll('.fs-conditional-section').forEach(function(section) {
            const fieldLabel = section.getAttribute('data-fs-condition-field') || '';
            const expected = (section.getAttribute('data-fs-condition-values') || '')
                .split('|').map(function(value) { return value.trim(); }).filter(function(value) { return value !== ''; });
            section.hidden = !fsConditionMatches(fsConditionValue(fieldLabel), expected);
        });
    };

    window.fsInitializeConditionalSections = function() {
        document.querySelectorAll('.fs-condition-marker').forEach(function(marker) {
            const heading = marker.closest('h1, h2, h3, h4, h5, h6');
            if (!heading) return;

            let section;
            if (heading.getAttribute('data-fs-condition-initialized') === '1') {
                section = heading.closest('.fs-conditional-section');
            } else {
                const level = parseInt(heading.tagName.substring(1), 10);
                section = document.createElement('section');
                section.className = 'fs-conditional-section';
                heading.parentNode.insertBefore(section, heading);

                let node = heading;
                while (node) {
                    if (node !== heading && /^H[1-6]$/.test(node.tagName || '')
                        && parseInt(node.tagName.substring(1), 10) <= level) break;
                    const next = node.nextSibling;
                    section.appendChild(node);
                    node = next;
                }
                heading.setAttribute('data-fs-condition-initialized', '1');
            }

            if (!section) return;
            section.setAttribute('data-fs-condition-field', marker.getAttribute('data-fs-condition-field') || '');
            section.setAttribute('data-fs-condition-values', marker.getAttribute('data-fs-condition-values') || '');
        });

        fsUpdateConditionalSections();
    };

    document.addEventListener('change', fsUpdateConditionalSections);
    document.addEventListener('input', fsUpdateConditionalSections);

    // Past markdown-opmaak toe op het rich-memo veld (contenteditable). Werkt op de huidige selectie of cursorpositie.
    window.fsApplyMarkdown = function(kind, targetId) {
        const el = document.getElementById(targetId);
        if (!el) return;
        el.focus();

        const sel = window.getSelection();
        const hasRange = sel && sel.rangeCount > 0 && el.contains(sel.anchorNode);
        const selected = hasRange ? sel.toString() : '';

        function insertText(text, caretBackBy) {
            document.execCommand('insertText', false, text);
            if (caretBackBy && caretBackBy > 0) {
                const s = window.getSelection();
                if (s && s.rangeCount > 0) {
                    const r = s.getRangeAt(0);
                    r.setStart(r.startContainer, Math.max(0, r.startOffset - caretBackBy));
                    r.collapse(true);
                    s.removeAllRanges();
                    s.addRange(r);
                }
            }
        }

        function surround(open, close) {
            if (selected) insertText(open + selected + close);
            else insertText(open + close, close.length);
        }

        function linePrefix(prefix) {
            const text = selected || '';
            if (text.indexOf('\n') >= 0) {
                const lines = text.split('\n').map(function(l, i) { return (kind === 'ol' ? (i+1) + '. ' : prefix) + l; });
                insertText(lines.join('\n'));
            } else {
                insertText('\n' + (kind === 'ol' ? '1. ' : prefix) + text);
            }
        }

        switch (kind) {
            case 'bold': surround('**', '**'); break;
            case 'italic': surround('_', '_'); break;
            case 'ul': linePrefix('- '); break;
            case 'ol': linePrefix('1. '); break;
            case 'csharp': surround('\n```csharp\n', '\n```\n'); break;
            case 'sql': surround('\n```sql\n', '\n```\n'); break;
            case 'fs': surround('\n```FS\n', '\n```\n'); break;
        }
    };

    fsInitializeConditionalSections();
}
""";

        /// <summary>
        /// Gevraagd op het moment dat de gebruiker op een knop voor een bestands- of fotoveld klikt.
        /// Een externe handler toont de gewenste picker, kopieert het gekozen bestand en zet de
        /// relatieve bestandsnaam terug naar het veld via <see cref="SetFileFieldAsync"/>.
        /// </summary>
        [Category("Pelvirel")]
        public event EventHandler<FilePickEventArgs>? FilePickRequested;

        /// <summary>
        /// Gevraagd wanneer de gebruiker een afbeelding in een rich-memo-veld plakt. Op de plek van
        /// de afbeelding staat dan een tijdelijke markering met het request-id; de handler slaat de
        /// afbeelding op en vervangt de markering door de definitieve markdown via
        /// <see cref="ReplacePastedImageAsync"/>.
        /// </summary>
        [Category("Pelvirel")]
        public event EventHandler<ImagePasteEventArgs>? ImagePasteRequested;

        /// <summary>
        /// Schakelt het omzetten van sjabloon-tokens naar invulbare velden in. Moet worden gezet
        /// op het moment dat de control in zijn invulmodus komt.
        /// </summary>
        [Category("Pelvirel")]
        [DefaultValue(false)]
        [Browsable(true)]
        public bool TemplateInteractive { get; set; }

        public FSTemplateWebControl()
        {
            InitializeComponent();
        }

        protected override void OnMarkDownTextChanged()
        {
            // Any new markdown drops the stored filled document, so the next navigation renders
            // the template again instead of showing stale filled HTML.
            _pendingFilledHtml = null;
        }

        /// <summary>
        /// Tokens become input fields only in interactive mode; otherwise the markdown passes
        /// through unchanged.
        /// </summary>
        protected override string PrepareMarkdown(string markdown) =>
            TemplateInteractive ? TemplateTokens.RenderTokensAsInputs(markdown) : markdown;

        protected override async Task Navigate()
        {
            // Navigation waits until CoreWebView2 exists; calls made before that point are held
            // here rather than lost.
            await _coreWebView2Initialized.Task;
            if (IsWebviewInvalid())
                return;

            // A filled document, once set, takes precedence over the markdown; it is shown as-is,
            // so PrepareMarkdown and token rendering are skipped.
            if (_pendingFilledHtml is not null)
            {
                await NavigateToHtmlAsync(_pendingFilledHtml);
                return;
            }

            await base.Navigate();
        }

        /// <summary>
        /// A pending filled document is reason enough to navigate once WebView2 becomes ready, even
        /// when the base viewer would not.
        /// </summary>
        protected override bool ShouldNavigateOnReady() =>
            _pendingFilledHtml is not null || base.ShouldNavigateOnReady();

        protected override async Task OnNavigationCompletedAsync()
        {
            // The interaction script runs after the base handling, so the rendered fields are
            // present in the DOM when the conditional sections are built.
            await base.OnNavigationCompletedAsync();
            await AddInteractionScriptsAsync();
        }

        /// <summary>
        /// Geeft de waarden van alle invulvelden in de DOM terug, in documentvolgorde, zodat de
        /// waarden direct op de sjabloontokens kunnen worden gemapt. De waarde komt als
        /// <see cref="string"/> (ook voor bestands-/fotovelden, waarvan het te gebruiken pad in een
        /// <c>data-fs-path</c>-attribuut wordt gezet), plus een
        /// <see cref="FilledField.Required"/>-vlag en een <see cref="FilledField.Empty"/>-vlag zodat
        /// een validatiestap per vereist veld de juiste foutmelding kan tonen.
        /// </summary>
        public async Task<IReadOnlyList<FilledField>> ReadFilledFieldsAsync()
        {
            // The fields come back in document order. A radio group counts as one entry, placed at
            // the position of its first button.
            var result = new List<FilledField>();
            const string script = """
(function() {
    const fields = document.querySelectorAll('input, textarea, select, .fs-richmemo-input');
    const out = [];
    const seenRadioGroups = {};
    function isConditionallyHidden(el) {
        return !!(el.closest && el.closest('.fs-conditional-section[hidden]'));
    }
    fields.forEach((el) => {
        const conditionallyHidden = isConditionallyHidden(el);
        if (el.classList && el.classList.contains('fs-richmemo-input')) {
            // Rich memo (contenteditable): de getypte tekst (markdown) staat in de tekstinhoud.
            const txt = (el.innerText != null ? el.innerText : (el.textContent || '')); // /g, ' ');
            const memoReq = !conditionallyHidden && el.getAttribute('data-fs-required') === '1';
            const memoVal = (txt || '').toString();
            out.push({ value: memoVal, required: memoReq, empty: memoVal.trim().length === 0 });
            return;
        }
        if (el.type === 'checkbox') {
            // Een checkbox heeft geen vrije waarde; we leveren de aan/uit-status als Ja/Nee.
            out.push({ value: el.checked ? 'Ja' : 'Nee', required: !conditionallyHidden && !!el.required, empty: false });
            return;
        }
        if (el.type === 'radio') {
            // Een radiogroep (zelfde 'name') is één veld; we leveren de aangevinkte waarde, één keer per groep.
            if (seenRadioGroups[el.name]) return;
            seenRadioGroups[el.name] = true;
            const checked = document.querySelector('input[type=radio][name="' + el.name + '"]:checked');
            const rv = checked ? checked.value : '';
            const req = !conditionallyHidden && !!document.querySelector('input[type=radio][name="' + el.name + '"][required]');
            out.push({ value: rv, required: req, empty: rv.trim().length === 0 });
            return;
        }
        // Bestand/foto-velden bewaren het te gebruiken (relatieve) pad in data-fs-path; de zichtbare value is de naam.
        const path = el.getAttribute && el.getAttribute('data-fs-path');
        const value = (path != null && path !== '') ? path : (el.value != null ? el.value : '').toString();
        out.push({ value: value, required: !conditionallyHidden && !!el.required, empty: value.trim().length === 0 });
    });
    return JSON.stringify(out);
})();
""";
            var json = await ExecuteScriptSafeAsync(script);

            // ExecuteScriptSafeAsync can return an empty string or the literal "null"; in both
            // cases there are no fields, so an empty list is returned.
            if (string.IsNullOrWhiteSpace(json) || json == "null")
                return result;

            try
            {
                // ExecuteScriptAsync pakt het scriptresultaat (een JSON-string) uit naar een C#-string,
                // waarin dubbele aanhalingstekens als \" staan. Eerst de buitenste string decoderen,
                // daarna het element uitlezen.
                var inner = JsonSerializer.Deserialize<string>(json) ?? string.Empty;
                if (string.IsNullOrWhiteSpace(inner))
                    return result;

                // The script emits lower-case keys (value, required, empty), so case-insensitive
                // matching is needed to fill Value, Required and Empty.
                var fields = JsonSerializer.Deserialize<List<FilledField>>(inner,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                // The result is always a list and never null; malformed output yields an empty
                // list rather than an exception.
                if (fields is not null)
                    result.AddRange(fields);
            }
            catch (JsonException)
            {
                // Onverwacht scriptresultaat, geen bruikbare veldwaarden teruggekregen.
            }

            return result;
        }

        /// <summary>
        /// Geeft het volledige, huidige DOM (waarden inbegrepen) als HTML-document terug, zodat het
        /// ingevulde document op schijf kan worden bewaard. De waarden worden eerst als attributen
        /// vastgelegd zodat ze in <c>outerHTML</c> meegaan.
        /// </summary>
        public async Task<string> CaptureFilledHtmlAsync()
        {
            const string script = """
(function() {
    // Huidige DOM-waarden als attributen vastleggen zodat ze in outerHTML meegaan.
    document.querySelectorAll('input').forEach((el) => {
        if (el.type === 'checkbox' || el.type === 'radio') {
            if (el.checked) el.setAttribute('checked', 'checked'); else el.removeAttribute('checked');
        } else {
            el.setAttribute('value', el.value != null ? el.value : '');
        }
    });
    document.querySelectorAll('textarea').forEach((el) => { el.textContent = el.value != null ? el.value : ''; });
    document.querySelectorAll('select').forEach((sel) => {
        Array.prototype.forEach.call(sel.options, (opt) => {
            if (opt.selected) opt.setAttribute('selected', 'selected'); else opt.removeAttribute('selected');
        });
    });
    // contenteditable rich-memo inhoud staat al als innerHTML in de DOM.
    return '<!DOCTYPE html>\n' + document.documentElement.outerHTML;
})();
""";
            // This script writes the current values into attributes, so it changes the live DOM as
            // a side effect of capturing it.
            var json = await ExecuteScriptSafeAsync(script);

            if (string.IsNullOrWhiteSpace(json) || json == "null")
                return string.Empty;

            try
            {
                // The same double encoding applies here: the script returns a string, which
                // arrives as a JSON string literal.
                return JsonSerializer.Deserialize<string>(json) ?? string.Empty;
            }
            catch (JsonException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Stelt het ingevulde document in dat bij de eerstvolgende navigatie wordt getoond. Is
        /// WebView2 al gereed, dan wordt het document meteen weergegeven.
        /// <see cref="ShouldNavigateOnReady"/> zorgt ervoor dat het document anders wordt getoond
        /// zodra WebView2 gereed is.
        /// </summary>
        public void SetPendingFilledHtml(string filledHtml)
        {
            // A null argument is stored as an empty string, so HasFilledHtml stays true and the
            // template is not rendered until the markdown changes.
            _pendingFilledHtml = filledHtml ?? string.Empty;
            // Navigation is fire-and-forget; if WebView2 is not ready yet, ShouldNavigateOnReady
            // shows the stored document later.
            if (!IsWebviewInvalid())
                _ = NavigateToHtmlAsync(_pendingFilledHtml);
        }

        public async Task LoadFilledHtmlAsync(string filledHtml)
        {
            _pendingFilledHtml = filledHtml ?? string.Empty;
            // Unlike SetPendingFilledHtml, this awaits the navigation and does not first check
            // whether the webview is valid.
            await NavigateToHtmlAsync(_pendingFilledHtml);
        }

        /// <summary>
        /// This is true from the moment a filled document is set, even if it has not been shown
        /// yet, until the markdown text changes.
        /// </summary>
        public bool HasFilledHtml => _pendingFilledHtml is not null;

        /// <summary>
        /// Voegt de gedeelde sjabloon-interactiescript toe, die bestandsknoppen, markdown-werkbalken,
        /// voorwaardelijke secties en plak-gedrag koppelt zodra de pagina klaar is met laden.
        /// </summary>
        private async Task AddInteractionScriptsAsync()
        {
            // The script's result is ignored; it only registers listeners and global functions on
            // the page.
            await ExecuteScriptSafeAsync(InteractionScript);
        }

        protected override void OnWebMessageReceived(string message)
        {
            // Messages are matched by substring on the JSON produced by JSON.stringify, which has
            // no spaces, so the key and value must be written exactly as "type":"imagePaste".
            if (message.Contains("\"type\":\"imagePaste\""))
            {
                // The paste script sends only a type and a requestId, so a message without a
                // requestId raises no event.
                var requestId = ExtractJsonString(message, "requestId");
                if (!string.IsNullOrEmpty(requestId))
                    ImagePasteRequested?.Invoke(this, new ImagePasteEventArgs { RequestId = requestId });
                return;
            }

            // Een bestands-/fotoveld heeft om een pick gevraagd; geef door aan de handler die de
            // picker en het opslaan in de sjabloonmap afhandelt.
            if (message.Contains("\"type\":\"filePick\""))
            {
                // Kind comes from the button's data-kind and may be empty. Without a target the
                // picked file could not be placed, so no event is raised.
                var target = ExtractJsonString(message, "target");
                var kind = ExtractJsonString(message, "kind");
                if (!string.IsNullOrEmpty(target))
                    FilePickRequested?.Invoke(this, new FilePickEventArgs { TargetId = target, Kind = kind });
                return;
            }

            // Messages of any other type are passed to the base viewer.
            base.OnWebMessageReceived(message);
        }

        /// <summary>
        /// Vervangt de plaatshoudermarkering van een geplakte afbeelding door de definitieve
        /// markdown-waarde (de naam/relatieve path van het opgeslagen afbeeldingsbestand), zodat het
        /// veld geldig is wanneer de gebruiker opslaat.
        /// </summary>
        public async Task ReplacePastedImageAsync(string requestId, string markdown)
        {
            // Without an id the placeholder would be the bare "[[]]" and could match unrelated
            // text, so the call returns without doing anything.
            if (string.IsNullOrEmpty(requestId))
                return;

            // This must match the marker the paste handler inserts: '[[' + requestId + ']]'.
            var placeholder = "[[" + requestId + "]]";
            // JsonSerializer.Serialize produces quoted, escaped JavaScript string literals, so ids
            // and markdown cannot break out of the script. Only the first occurrence in the first
            // matching text node is replaced.
            var js = $$"""
(function() {
    const fields = document.querySelectorAll('.fs-richmemo-input');
    for (const field of fields) {
        const walker = document.createTreeWalker(field, NodeFilter.SHOW_TEXT);
        let node;
        while ((node = walker.nextNode())) {
            const index = node.nodeValue.indexOf({{JsonSerializer.Serialize(placeholder)}});
            if (index < 0) continue;
            node.nodeValue = node.nodeValue.substring(0, index)
                + {{JsonSerializer.Serialize(markdown ?? string.Empty)}}
                + node.nodeValue.substring(index + {{placeholder.Length}});
            return true;
        }
    }
    return false;
})();
""";
            await ExecuteScriptSafeAsync(js);
        }

        /// <summary>
        /// Zet de value van een willekeurig veld in de DOM.
        /// </summary>
        public async Task SetFieldValueAsync(string fieldId, string value)
        {
            // An empty id cannot be found by getElementById, so the call returns early. A null
            // value is written as an empty string.
            if (string.IsNullOrEmpty(fieldId))
                return;

            // Setting el.value triggers no input event, so conditional sections do not update from
            // this change.
            var js = $$"""
(function() {
    var el = document.getElementById({{JsonSerializer.Serialize(fieldId)}});
    if (el) { el.value = {{JsonSerializer.Serialize(value ?? string.Empty)}}; }
})();
""";

            await ExecuteScriptSafeAsync(js);
        }

        /// <summary>
        /// Zet een bestands-/fotoveld na het kiezen: de zichtbare veldwaarde wordt de opgegeven
        /// bestandsnaam en het pad dat gebruikt moet worden (bijv. relatief aan de sjabloonmap) wordt
        /// in een data-attribuut bewaard zodat de markdown straks met dat pad wordt gebouwd.
        /// </summary>
        public async Task SetFileFieldAsync(string fieldId, string displayName, string relativePath)
        {
            // The display name goes into value and the path into data-fs-path.
            // ReadFilledFieldsAsync prefers the path whenever it is not empty.
            if (string.IsNullOrEmpty(fieldId))
                return;

            // An empty relativePath leaves data-fs-path empty, so reading falls back to the
            // visible display name.
            var js = $$"""
(function() {
    var el = document.getElementById({{JsonSerializer.Serialize(fieldId)}});
    if (el) {
        el.value = {{JsonSerializer.Serialize(displayName ?? string.Empty)}};
        el.setAttribute('data-fs-path', {{JsonSerializer.Serialize(relativePath ?? string.Empty)}});
    }
})();
""";

            await ExecuteScriptSafeAsync(js);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            Name = "FSTemplateWebControl";
            ResumeLayout(false);
        }

        /// <summary>
        /// TargetId is the element id that gets passed to SetFileFieldAsync.
        /// </summary>
        public sealed class FilePickEventArgs : EventArgs
        {
            public string TargetId { get; init; } = string.Empty;
            public string Kind { get; init; } = string.Empty;
        }

        /// <summary>
        /// RequestId identifies the placeholder that ReplacePastedImageAsync replaces.
        /// </summary>
        public sealed class ImagePasteEventArgs : EventArgs
        {
            public string RequestId { get; init; } = string.Empty;
        }

        /// <summary>
        /// Required is false for fields inside a hidden conditional section. Checkboxes always
        /// report Empty as false, with Value set to Ja or Nee.
        /// </summary>
        public sealed class FilledField
        {
            public string Value { get; set; } = string.Empty;
            public bool Required { get; set; }
            public bool Empty { get; set; }
        }
    }
}
