/*
 * Converts Markdown text into a complete standalone HTML page. ConvertMarkdownToHtml first
 * rewrites fenced blocks whose info string begins with "fs" into open details sections, whose
 * contents Markdig renders separately. It then passes the text through
 * TemplateTokens.RenderTemplateLayoutMarkers and renders the result with the shared Markdig
 * pipeline. After that, img tags that point at video files become video elements, and the body is
 * placed into a page template. The template is assembled once from two stylesheets and a
 * browser-side script that groups marked headings into a 12-column grid. ReplaceBijlagen is a
 * separate helper that substitutes attachment paths by plain string replacement.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Markdig;
using System.Text.RegularExpressions;

namespace Pelvirel.Markdown
{
    /// <summary>
    /// Every member is static, so the class holds no per-call state. The only shared data are
    /// constants and static readonly values built once: the page template, the Markdig pipeline and
    /// the compiled img regex.
    /// </summary>
    public class MarkDownHtmlformtating
    {
        /// <summary>
        /// Stylesheet for everything inside the div with class markdown-body in Html; its rules are
        /// written under that class, so they only affect the rendered body. It also styles the
        /// classes this file emits: fs-markdown-block, fs-markdown-title and fs-markdown-content
        /// from ConvertFsBlocksToStyledHtml, fs-video from ConvertVideoImagesToVideoTags, and
        /// fs-template-grid and fs-template-grid-cell created by TemplateLayoutScript. In this
        /// verbatim string a doubled quote ("") becomes one quote in the output, so quoted font
        /// names and content values must keep that doubling.
        /// </summary>
        private const string css = @".markdown-body {
    -ms-text-size-adjust: 100%;
    -webkit-text-size-adjust: 100%;
    margin: 0;
    color: #1f2328;
    background-color: #fff;
    font-family: -apple-system,BlinkMacSystemFont,""Segoe UI"",""Noto Sans"",Helvetica,Arial,sans-serif,""Apple Color Emoji"",""Segoe UI Emoji"";
    font-size: 14px;
    line-height: 1.5;
    word-wrap: break-word
}

.markdown-body h1:hover .anchor .octicon-link:before,.markdown-body h2:hover .anchor .octicon-link:before,.markdown-body h3:hover .anchor .octicon-link:before,.markdown-body h4:hover .anchor .octicon-link:before,.markdown-body h5:hover .anchor .octicon-link:before,.markdown-body h6:hover .anchor .octicon-link:before {
    width: 16px;
    height: 16px;
    content: "" "";
    display: inline-block;
    background-color: currentColor
}

.markdown-body details,.markdown-body figcaption,.markdown-body figure {
    display: block
}

.markdown-body summary {
    display: list-item
}

.markdown-body [hidden] {
    display: none!important
}

.markdown-body a {
    background-color: transparent;
    color: #0969da;
    text-decoration: none
}

.markdown-body abbr[title] {
    border-bottom: none;
    -webkit-text-decoration: underline dotted;
    text-decoration: underline dotted
}

.markdown-body b,.markdown-body strong,.markdown-body table th {
    font-weight: 600
}

.markdown-body dfn {
    font-style: italic
}

.markdown-body h1 {
    padding-bottom: .3em;
    font-size: 2em;
    border-bottom: 1px solid #d8dee4
}

.markdown-body mark {
    background-color: #fff8c5;
    color: #1f2328
}

.markdown-body small {
    font-size: 90%
}

.markdown-body sub,.markdown-body sup {
    font-size: 75%;
    line-height: 0;
    position: relative;
    vertical-align: baseline
}

.markdown-body sub {
    bottom: -.25em
}

.markdown-body sup {
    top: -.5em
}

.markdown-body img {
    border-style: none;
    max-width: 100%;
    box-sizing: content-box;
    background-color: #fff
}

.markdown-body figure {
    margin: 1em 40px
}

.markdown-body hr {
    box-sizing: content-box;
    overflow: hidden;
    background: 0 0;
    height: .25em;
    padding: 0;
    margin: 24px 0;
    background-color: #d0d7de;
    border: 0
}

.markdown-body input {
    font: inherit;
    margin: 0;
    overflow: visible;
    font-family: inherit;
    font-size: inherit;
    line-height: inherit
}

.markdown-body [type=button],.markdown-body [type=reset],.markdown-body [type=submit] {
    -webkit-appearance: button;
    appearance: button
}

.markdown-body [type=checkbox],.markdown-body [type=radio] {
    box-sizing: border-box;
    padding: 0
}

.markdown-body [type=number]::-webkit-inner-spin-button,.markdown-body [type=number]::-webkit-outer-spin-button {
    height: auto
}

.markdown-body [type=search]::-webkit-search-cancel-button,.markdown-body [type=search]::-webkit-search-decoration {
    -webkit-appearance: none;
    appearance: none
}

.markdown-body ::-webkit-input-placeholder {
    color: inherit;
    opacity: .54
}

.markdown-body ::-webkit-file-upload-button {
    -webkit-appearance: button;
    appearance: button;
    font: inherit
}

.markdown-body a:hover {
    text-decoration: underline
}

.markdown-body ::placeholder {
    color: #6e7781;
    opacity: 1
}

.markdown-body hr::before,.markdown-body::before {
    display: table;
    content: """"
}

.markdown-body hr::after,.markdown-body::after {
    display: table;
    clear: both;
    content: """"
}

.markdown-body table {
    border-spacing: 0;
    border-collapse: collapse;
    display: block;
    width: max-content;
    max-width: 100%;
    overflow: auto
}

.markdown-body td,.markdown-body th {
    padding: 0
}

.markdown-body .task-list-item.enabled label,.markdown-body details summary {
    cursor: pointer
}

.markdown-body details:not([open])>:not(summary) {
    display: none!important
}

.markdown-body [role=button]:focus,.markdown-body a:focus,.markdown-body input[type=checkbox]:focus,.markdown-body input[type=radio]:focus {
    outline: 2px solid #0969da;
    outline-offset: -2px;
    box-shadow: none
}

.markdown-body [role=button]:focus:not(:focus-visible),.markdown-body a:focus:not(:focus-visible),.markdown-body input[type=checkbox]:focus:not(:focus-visible),.markdown-body input[type=radio]:focus:not(:focus-visible) {
    outline: solid 1px transparent
}

.markdown-body [role=button]:focus-visible,.markdown-body a:focus-visible,.markdown-body input[type=checkbox]:focus-visible,.markdown-body input[type=radio]:focus-visible {
    outline: 2px solid #0969da;
    outline-offset: -2px;
    box-shadow: none
}

.markdown-body a:not([class]):focus,.markdown-body a:not([class]):focus-visible,.markdown-body input[type=checkbox]:focus,.markdown-body input[type=checkbox]:focus-visible,.markdown-body input[type=radio]:focus,.markdown-body input[type=radio]:focus-visible {
    outline-offset: 0
}

.markdown-body kbd {
    display: inline-block;
    padding: 3px 5px;
    font: 11px ui-monospace,SFMono-Regular,SF Mono,Menlo,Consolas,Liberation Mono,monospace;
    line-height: 10px;
    color: #1f2328;
    vertical-align: middle;
    background-color: #f6f8fa;
    border: solid 1px rgba(175,184,193,.2);
    border-bottom-color: rgba(175,184,193,.2);
    border-radius: 6px;
    box-shadow: inset 0-1px 0 rgba(175,184,193,.2)
}

.markdown-body h1 {
    margin: 24px 0 16px;
    font-weight: 600;
    line-height: 1.25
}

.markdown-body h2,.markdown-body h3,.markdown-body h4,.markdown-body h5,.markdown-body h6 {
    margin-top: 24px;
    margin-bottom: 16px;
    line-height: 1.25
}

.markdown-body h2 {
    font-weight: 600;
    padding-bottom: .3em;
    font-size: 1.5em;
    border-bottom: 1px solid #d8dee4
}

.markdown-body h3 {
    font-weight: 600;
    font-size: 1.25em
}

.markdown-body h4 {
    font-weight: 600;
    font-size: 1em
}

.markdown-body h5 {
    font-weight: 600;
    font-size: .875em
}

.markdown-body h6 {
    font-weight: 600;
    font-size: .85em;
    color: #656d76
}

.markdown-body blockquote {
    padding: 0 1em;
    color: #656d76;
    border-left: .25em solid #d0d7de
}

.markdown-body ol,.markdown-body ul {
    padding-left: 2em
}

.markdown-body ol ol,.markdown-body ul ol {
    list-style-type: lower-roman
}

.markdown-body ol ol ol,.markdown-body ol ul ol,.markdown-body ul ol ol,.markdown-body ul ul ol {
    list-style-type: lower-alpha
}

.markdown-body dd {
    margin-left: 0
}

.markdown-body code,.markdown-body pre,.markdown-body samp,.markdown-body tt {
    font-family: ui-monospace,SFMono-Regular,SF Mono,Menlo,Consolas,Liberation Mono,monospace
}

.markdown-body pre {
    word-wrap: normal
}

.markdown-body .octicon {
    display: inline-block;
    overflow: visible!important;
    vertical-align: text-bottom;
    fill: currentColor
}

.markdown-body input::-webkit-inner-spin-button,.markdown-body input::-webkit-outer-spin-button {
    margin: 0;
    -webkit-appearance: none;
    appearance: none
}

.markdown-body .mr-2 {
    margin-right: 8px!important
}

.markdown-body>:first-child {
    margin-top: 0!important
}

.markdown-body>:last-child {
    margin-bottom: 0!important
}

.markdown-body a:not([href]) {
    color: inherit;
    text-decoration: none
}

.markdown-body .absent {
    color: #d1242f
}

.markdown-body .anchor {
    float: left;
    padding-right: 4px;
    margin-left: -20px;
    line-height: 1
}

.markdown-body .anchor:focus {
    outline: 0
}

.markdown-body details,.markdown-body dl,.markdown-body ol,.markdown-body p,.markdown-body pre,.markdown-body table,.markdown-body ul {
    margin-top: 0;
    margin-bottom: 16px
}

.markdown-body blockquote {
    margin: 0 0 16px
}

.markdown-body blockquote>:first-child {
    margin-top: 0
}

.markdown-body blockquote>:last-child {
    margin-bottom: 0
}

.markdown-body h1 .octicon-link,.markdown-body h2 .octicon-link,.markdown-body h3 .octicon-link,.markdown-body h4 .octicon-link,.markdown-body h5 .octicon-link,.markdown-body h6 .octicon-link {
    color: #1f2328;
    vertical-align: middle;
    visibility: hidden
}

.markdown-body h1:hover .anchor,.markdown-body h2:hover .anchor,.markdown-body h3:hover .anchor,.markdown-body h4:hover .anchor,.markdown-body h5:hover .anchor,.markdown-body h6:hover .anchor {
    text-decoration: none
}

.markdown-body h1:hover .anchor .octicon-link,.markdown-body h2:hover .anchor .octicon-link,.markdown-body h3:hover .anchor .octicon-link,.markdown-body h4:hover .anchor .octicon-link,.markdown-body h5:hover .anchor .octicon-link,.markdown-body h6:hover .anchor .octicon-link {
    visibility: visible
}

.markdown-body h1 code,.markdown-body h1 tt,.markdown-body h2 code,.markdown-body h2 tt,.markdown-body h3 code,.markdown-body h3 tt,.markdown-body h4 code,.markdown-body h4 tt,.markdown-body h5 code,.markdown-body h5 tt,.markdown-body h6 code,.markdown-body h6 tt {
    padding: 0 .2em;
    font-size: inherit
}

.markdown-body summary h1,.markdown-body summary h2,.markdown-body summary h3,.markdown-body summary h4,.markdown-body summary h5,.markdown-body summary h6 {
    display: inline-block
}

.markdown-body summary h1 .anchor,.markdown-body summary h2 .anchor,.markdown-body summary h3 .anchor,.markdown-body summary h4 .anchor,.markdown-body summary h5 .anchor,.markdown-body summary h6 .anchor {
    margin-left: -40px
}

.markdown-body summary h1,.markdown-body summary h2 {
    padding-bottom: 0;
    border-bottom: 0
}

.markdown-body ol.no-list,.markdown-body ul.no-list {
    padding: 0;
    list-style-type: none
}

.markdown-body ol[type=""a s""] {
    list-style-type: lower-alpha
}

.markdown-body ol[type=""A s""] {
    list-style-type: upper-alpha
}

.markdown-body ol[type=""i s""] {
    list-style-type: lower-roman
}

.markdown-body ol[type=""I s""] {
    list-style-type: upper-roman
}

.markdown-body ol[type=""1""] {
    list-style-type: decimal
}

.markdown-body div>ol:not([type]) {
    list-style-type: decimal
}

.markdown-body ol ol,.markdown-body ol ul,.markdown-body ul ol,.markdown-body ul ul {
    margin-top: 0;
    margin-bottom: 0
}

.markdown-body li>p {
    margin-top: 16px
}

.markdown-body li+li {
    margin-top: .25em
}

.markdown-body dl {
    padding: 0
}

.markdown-body dl dt {
    padding: 0;
    margin-top: 16px;
    font-size: 1em;
    font-style: italic;
    font-weight: 600
}

.markdown-body dl dd {
    padding: 0 16px;
    margin-bottom: 16px
}

.markdown-body table td,.markdown-body table th {
    padding: 6px 13px;
    border: 1px solid #d0d7de
}

.markdown-body table td>:last-child {
    margin-bottom: 0
}

.markdown-body table tr {
    background-color: #fff;
    border-top: 1px solid #d8dee4
}

.markdown-body table tr:nth-child(2n) {
    background-color: #f6f8fa
}

.markdown-body .emoji,.markdown-body table img {
    background-color: transparent
}

.markdown-body img[align=right] {
    padding-left: 20px
}

.markdown-body img[align=left] {
    padding-right: 20px
}

.markdown-body .emoji {
    max-width: none;
    vertical-align: text-top
}

.markdown-body span.frame {
    display: block;
    overflow: hidden
}

.markdown-body span.frame>span {
    display: block;
    float: left;
    width: auto;
    padding: 7px;
    margin: 13px 0 0;
    overflow: hidden;
    border: 1px solid #d0d7de
}

.markdown-body span.frame span img {
    display: block;
    float: left
}

.markdown-body span.frame span span {
    display: block;
    padding: 5px 0 0;
    clear: both;
    color: #1f2328
}

.markdown-body span.align-center,.markdown-body span.align-right {
    display: block;
    overflow: hidden;
    clear: both
}

.markdown-body span.align-center>span {
    display: block;
    margin: 13px auto 0;
    overflow: hidden;
    text-align: center
}

.markdown-body span.align-center span img {
    margin: 0 auto;
    text-align: center
}

.markdown-body span.align-right>span {
    display: block;
    margin: 13px 0 0;
    overflow: hidden;
    text-align: right
}

.markdown-body span.align-right span img {
    margin: 0;
    text-align: right
}

.markdown-body span.float-left {
    display: block;
    float: left;
    margin-right: 13px;
    overflow: hidden
}

.markdown-body span.float-left span {
    margin: 13px 0 0
}

.markdown-body span.float-right {
    display: block;
    float: right;
    margin-left: 13px;
    overflow: hidden
}

.markdown-body span.float-right>span {
    display: block;
    margin: 13px auto 0;
    overflow: hidden;
    text-align: right
}

.markdown-body code,.markdown-body tt {
    padding: .2em .4em;
    margin: 0;
    font-size: 85%;
    white-space: break-spaces;
    background-color: rgba(175,184,193,.2);
    border-radius: 6px
}

.markdown-body code br,.markdown-body tt br {
    display: none
}

.markdown-body del code {
    text-decoration: inherit
}

.markdown-body samp {
    font-size: 85%
}

.markdown-body pre code {
    font-size: 100%
}

.markdown-body pre>code {
    padding: 0;
    margin: 0;
    word-break: normal;
    white-space: pre;
    background: 0 0;
    border: 0
}

.markdown-body .highlight {
    margin-bottom: 16px
}

.markdown-body .highlight pre {
    margin-bottom: 0;
    word-break: normal
}

.markdown-body .highlight pre,.markdown-body pre {
    padding: 16px;
    overflow: auto;
    font-size: 85%;
    line-height: 1.45;
    color: #1f2328;
    background-color: #f6f8fa;
    border-radius: 6px
}

.markdown-body pre code,.markdown-body pre tt {
    display: inline;
    max-width: auto;
    padding: 0;
    margin: 0;
    overflow: visible;
    line-height: inherit;
    word-wrap: normal;
    background-color: transparent;
    border: 0
}

.markdown-body .csv-data td,.markdown-body .csv-data th {
    padding: 5px;
    overflow: hidden;
    font-size: 12px;
    line-height: 1;
    text-align: left;
    white-space: nowrap
}

.markdown-body .csv-data .blob-num {
    padding: 10px 8px 9px;
    text-align: right;
    background: #fff;
    border: 0
}

.markdown-body .csv-data tr {
    border-top: 0
}

.markdown-body .csv-data th {
    font-weight: 600;
    background: #f6f8fa;
    border-top: 0
}

.markdown-body [data-footnote-ref]::before {
    content: ""[""
}

.markdown-body [data-footnote-ref]::after {
    content: ""]""
}

.markdown-body .footnotes {
    font-size: 12px;
    color: #656d76;
    border-top: 1px solid #d0d7de
}

.markdown-body .footnotes ol {
    padding-left: 16px
}

.markdown-body .footnotes ol ul {
    display: inline-block;
    padding-left: 16px;
    margin-top: 16px
}

.markdown-body .footnotes li {
    position: relative
}

.markdown-body .footnotes li:target::before {
    position: absolute;
    top: -8px;
    right: -8px;
    bottom: -8px;
    left: -24px;
    pointer-events: none;
    content: """";
    border: 2px solid #0969da;
    border-radius: 6px
}

.markdown-body .footnotes li:target {
    color: #1f2328
}

.markdown-body .footnotes .data-footnote-backref g-emoji {
    font-family: monospace
}

.markdown-body .pl-c {
    color: #57606a
}

.markdown-body .pl-c1,.markdown-body .pl-s .pl-v {
    color: #0550ae
}

.markdown-body .pl-e,.markdown-body .pl-en {
    color: #6639ba
}

.markdown-body .pl-s .pl-s1,.markdown-body .pl-smi {
    color: #24292f
}

.markdown-body .pl-ent {
    color: #116329
}

.markdown-body .pl-k {
    color: #cf222e
}

.markdown-body .pl-pds,.markdown-body .pl-s,.markdown-body .pl-s .pl-pse .pl-s1,.markdown-body .pl-sr,.markdown-body .pl-sr .pl-sra,.markdown-body .pl-sr .pl-sre {
    color: #0a3069
}

.markdown-body .pl-smw,.markdown-body .pl-v {
    color: #953800
}

.markdown-body .pl-bu {
    color: #82071e
}

.markdown-body .pl-ii {
    color: #f6f8fa;
    background-color: #82071e
}

.markdown-body .pl-c2 {
    color: #f6f8fa;
    background-color: #cf222e
}

.markdown-body .pl-sr .pl-cce {
    font-weight: 700;
    color: #116329
}

.markdown-body .pl-ml {
    color: #3b2300
}

.markdown-body .pl-mh,.markdown-body .pl-mh .pl-en,.markdown-body .pl-ms {
    font-weight: 700;
    color: #0550ae
}

.markdown-body .pl-mi {
    font-style: italic;
    color: #24292f
}

.markdown-body .pl-mb {
    font-weight: 700;
    color: #24292f
}

.markdown-body .pl-md {
    color: #82071e;
    background-color: #ffebe9
}

.markdown-body .pl-mi1 {
    color: #116329;
    background-color: #dafbe1
}

.markdown-body .pl-mc {
    color: #953800;
    background-color: #ffd8b5
}

.markdown-body .pl-mi2 {
    color: #eaeef2;
    background-color: #0550ae
}

.markdown-body .pl-mdr {
    font-weight: 700;
    color: #8250df
}

.markdown-body .pl-ba {
    color: #57606a
}

.markdown-body .pl-sg {
    color: #8c959f
}

.markdown-body .pl-corl {
    text-decoration: underline;
    color: #0a3069
}

.markdown-body g-emoji {
    display: inline-block;
    min-width: 1ch;
    font-family: ""Apple Color Emoji"",""Segoe UI Emoji"",""Segoe UI Symbol"";
    font-size: 1em;
    font-style: normal!important;
    font-weight: 400;
    line-height: 1;
    vertical-align: -.075em
}

.markdown-body g-emoji img {
    width: 1em;
    height: 1em
}

.markdown-body .task-list-item {
    list-style-type: none
}

.markdown-body .task-list-item label {
    font-weight: 400
}

.markdown-body .task-list-item+.task-list-item {
    margin-top: 4px
}

.markdown-body .task-list-item .handle {
    display: none
}

.markdown-body .task-list-item-checkbox {
    margin: 0 .2em .25em -1.4em;
    vertical-align: middle
}

.markdown-body .contains-task-list:dir(rtl) .task-list-item-checkbox {
    margin: 0-1.6em .25em .2em
}

.markdown-body .contains-task-list {
    position: relative
}

.markdown-body .contains-task-list:focus-within .task-list-item-convert-container,.markdown-body .contains-task-list:hover .task-list-item-convert-container {
    display: block;
    width: auto;
    height: 24px;
    overflow: visible;
    clip: auto
}

.markdown-body ::-webkit-calendar-picker-indicator {
    filter: invert(50%)
}

.markdown-body .markdown-alert {
    padding: 8px 16px;
    margin-bottom: 16px;
    color: inherit;
    border-left: .25em solid #d0d7de
}

.markdown-body .markdown-alert>:first-child {
    margin-top: 0
}

.markdown-body .markdown-alert>:last-child {
    margin-bottom: 0
}

.markdown-body .markdown-alert .markdown-alert-title {
    display: flex;
    font-weight: 500;
    align-items: center;
    line-height: 1
}

.markdown-body .markdown-alert.markdown-alert-note {
    border-left-color: #0969da
}

.markdown-body .markdown-alert.markdown-alert-note .markdown-alert-title {
    color: #0969da
}

.markdown-body .markdown-alert.markdown-alert-important {
    border-left-color: #8250df
}

.markdown-body .markdown-alert.markdown-alert-important .markdown-alert-title {
    color: #8250df
}

.markdown-body .markdown-alert.markdown-alert-warning {
    border-left-color: #9a6700
}

.markdown-body .markdown-alert.markdown-alert-warning .markdown-alert-title {
    color: #9a6700
}

.markdown-body .markdown-alert.markdown-alert-tip {
    border-left-color: #1f883d
}

.markdown-body .markdown-alert.markdown-alert-tip .markdown-alert-title {
    color: #1a7f37
}

.markdown-body .markdown-alert.markdown-alert-caution {
    border-left-color: #cf222e
}

.markdown-body .markdown-alert.markdown-alert-caution .markdown-alert-title {
    color: #d1242f
}

.markdown-body .fs-markdown-block {
    background-color: #f6f8fa;
    border: 1px solid #d0d7de;
    border-radius: 6px;
    padding: 10px 12px;
    margin: 16px 0;
}

.markdown-body .fs-markdown-title {
    color: #6e7781;
    font-size: 12px;
    font-weight: 500;
    cursor: pointer;
    user-select: none;
}

.markdown-body .fs-markdown-content {
    margin-top: 10px;
}

.markdown-body .fs-markdown-content > :first-child {
    margin-top: 0;
}

.markdown-body .fs-markdown-content > :last-child {
    margin-bottom: 0;
}

/* Invulvelden in een template-preview: een wat vriendelijkere, modernere uitstraling. */
.markdown-body .fs-condition-marker {
    display: none;
}

.markdown-body .fs-conditional-section[hidden] {
    display: none !important;
}

.markdown-body .fs-layout-marker {
    display: none;
}

.markdown-body .fs-template-grid {
    display: grid;
    grid-template-columns: repeat(12, minmax(0, 1fr));
    gap: 12px 18px;
    align-items: start;
    margin: 10px 0 18px;
}

.markdown-body .fs-template-grid-cell {
    min-width: 0;
}

.markdown-body .fs-template-grid-cell > :first-child {
    margin-top: 0;
}

@media (max-width: 700px) {
    .markdown-body .fs-template-grid {
        grid-template-columns: 1fr;
    }

    .markdown-body .fs-template-grid-cell {
        grid-column: 1 / -1 !important;
        grid-row: auto !important;
    }
}

.markdown-body input[type=text],
.markdown-body input[type=number],
.markdown-body input[type=date],
.markdown-body input[type=time],
.markdown-body textarea,
.markdown-body select {
    display: inline-block;
    box-sizing: border-box;
    min-width: 220px;
    max-width: 100%;
    padding: 6px 10px;
    margin: 2px 0;
    font-size: 14px;
    line-height: 1.4;
    color: #1f2328;
    background-color: #fff;
    border: 1px solid #c3cad1;
    border-radius: 6px;
    box-shadow: inset 0 1px 1px rgba(27,31,36,.05);
    transition: border-color .15s ease, box-shadow .15s ease;
}

.markdown-body textarea {
    display: block;
    width: 100%;
    min-height: 64px;
    resize: vertical;
    font-family: inherit;
}

/* Rich memo: meerregelig invulveld met markdown-opmaak-toolbar */
.markdown-body .fs-richmemo {
    display: block;
    margin: 4px 0;
}

.markdown-body .fs-richmemo-toolbar {
    display: flex;
    flex-wrap: wrap;
    gap: 4px;
    padding: 4px 6px;
    background-color: #f3f0fa;
    border: 1px solid #c3cad1;
    border-bottom: none;
    border-radius: 6px 6px 0 0;
}

.markdown-body .fs-richmemo-toolbar .fs-md-btn {
    min-width: 28px;
    padding: 2px 8px;
    font-size: 13px;
    color: #3f2682;
    background-color: #fff;
    border: 1px solid #c3cad1;
    border-radius: 4px;
    cursor: pointer;
}

.markdown-body .fs-richmemo-toolbar .fs-md-btn:hover {
    background-color: #ece7f7;
    border-color: #8c96a0;
}

.markdown-body .fs-richmemo-input {
    display: block;
    box-sizing: border-box;
    width: 100%;
    min-height: 72px;
    padding: 8px 10px;
    font-size: 14px;
    line-height: 1.5;
    color: #1f2328;
    background-color: #fff;
    border: 1px solid #c3cad1;
    border-radius: 0 0 6px 6px;
    white-space: pre-wrap;
    overflow-wrap: anywhere;
}

.markdown-body .fs-richmemo-input:focus {
    outline: none;
    border-color: #3f2682;
    box-shadow: 0 0 0 3px rgba(63,38,130,.15);
}

.markdown-body .fs-richmemo-input:empty::before {
    content: attr(data-placeholder);
    color: #a0a8b0;
    font-style: italic;
}

.markdown-body input[type=text]::placeholder,
.markdown-body textarea::placeholder {
    color: #a0a8b0;
    font-style: italic;
}

.markdown-body input[type=text]:hover,
.markdown-body input[type=date]:hover,
.markdown-body input[type=time]:hover,
.markdown-body textarea:hover,
.markdown-body select:hover {
    border-color: #8c96a0;
}

.markdown-body input[type=text]:focus,
.markdown-body input[type=date]:focus,
.markdown-body input[type=time]:focus,
.markdown-body textarea:focus,
.markdown-body select:focus {
    outline: none;
    border-color: #3f2682;
    box-shadow: 0 0 0 3px rgba(63,38,130,.15);
}

/* Verplichte, nog lege velden subtiel markeren zodat de medewerker ze niet vergeet. */
.markdown-body input[required]:placeholder-shown,
.markdown-body textarea[required]:placeholder-shown,
.markdown-body select[required]:invalid {
    border-color: #d9a441;
    background-color: #fffdf5;
}

.markdown-body select {
    cursor: pointer;
}

.markdown-body label.fs-checkbox {
    display: inline-flex;
    align-items: center;
    gap: 6px;
    padding: 4px 10px;
    margin: 2px 0;
    font-size: 14px;
    color: #1f2328;
    background-color: #fff;
    border: 1px solid #c3cad1;
    border-radius: 6px;
    cursor: pointer;
    user-select: none;
}

.markdown-body label.fs-checkbox:hover {
    border-color: #8c96a0;
}

.markdown-body label.fs-checkbox input[type=checkbox] {
    width: 16px;
    height: 16px;
    margin: 0;
    accent-color: #3f2682;
    cursor: pointer;
}

/* Keuzerondjes (radio) */
.markdown-body .fs-radio-group {
    display: inline-flex;
    flex-wrap: wrap;
    gap: 6px;
}

.markdown-body label.fs-radio {
    display: inline-flex;
    align-items: center;
    gap: 6px;
    padding: 4px 10px;
    margin: 2px 0;
    font-size: 14px;
    color: #1f2328;
    background-color: #fff;
    border: 1px solid #c3cad1;
    border-radius: 6px;
    cursor: pointer;
    user-select: none;
}

.markdown-body label.fs-radio:hover {
    border-color: #8c96a0;
}

.markdown-body label.fs-radio input[type=radio] {
    width: 15px;
    height: 15px;
    margin: 0;
    accent-color: #3f2682;
    cursor: pointer;
}

/* Schuifregelaar (slider) */
.markdown-body .fs-slider {
    display: inline-flex;
    align-items: center;
    gap: 10px;
    min-width: 240px;
}

.markdown-body .fs-slider input[type=range] {
    flex: 1;
    accent-color: #3f2682;
    cursor: pointer;
}

.markdown-body .fs-slider output {
    min-width: 2.5em;
    padding: 2px 8px;
    font-weight: 600;
    color: #3f2682;
    background-color: #f3f0fa;
    border-radius: 6px;
    text-align: center;
}

/* Bestand/foto kiezen */
.markdown-body .fs-file {
    display: inline-flex;
    align-items: center;
    gap: 8px;
}

.markdown-body button.fs-file-pick {
    padding: 6px 14px;
    font-size: 14px;
    color: #fff;
    background-color: #3f2682;
    border: 1px solid #34206d;
    border-radius: 6px;
    cursor: pointer;
    white-space: nowrap;
}

.markdown-body button.fs-file-pick:hover {
    background-color: #4a2e99;
}

.markdown-body .fs-file input[type=text][readonly] {
    background-color: #f6f8fa;
    color: #57606a;
    cursor: default;
}

.markdown-body video.fs-video {
    max-width: 100%;
    border-radius: 6px;
    background-color: #000;
}
";

        /// <summary>
        /// Page skeleton with three placeholder words: CssHier, FSLAYOUTSCRIPT and MDHIER. They are
        /// filled by plain String.Replace, so none of these words may appear inside css, css2 or
        /// the layout script, or the later replacements would also land there. The highlighter
        /// stylesheet and scripts are fetched from a CDN when the page opens. The inline layout
        /// script comes after the markdown-body div, so when it runs, the headings it rearranges
        /// are already in the DOM.
        /// </summary>
        private const string Html = """
<html>
<head>
<style>
    CssHier
</style>
	<link href="https://cdnjs.cloudflare.com/ajax/libs/prism/1.29.0/themes/prism.css" rel="stylesheet" />
</head>
<body>
	<script defer src="https://cdnjs.cloudflare.com/ajax/libs/prism/1.29.0/prism.min.js"></script>
	<script defer src="https://cdnjs.cloudflare.com/ajax/libs/prism/1.29.0/plugins/autoloader/prism-autoloader.min.js"></script>
    <div id="_html" class="markdown-body" style="visibility: visible;">
	    MDHIER
    </div>
	<script>FSLAYOUTSCRIPT</script>
</body>
</html>
""";

        /// <summary>
        /// Browser script that turns marked headings into grid cells. For each .fs-layout-marker
        /// inside a heading, it inserts a grid div before that heading and walks the heading's
        /// following siblings. It stops at a heading of a higher rank, or at a same-level heading
        /// without a marker. Each same-level marked heading opens a new section cell, and every
        /// walked node, text nodes included, is moved into the current cell. Example:
        /// data-fs-span="6" and data-fs-column="8" give span 6 and column min(12-6, 8) = 6, so
        /// gridColumn is "7 / span 6". Markers consumed this way are flagged as initialized, so the
        /// outer loop skips them instead of starting a second grid.
        /// </summary>
        private const string TemplateLayoutScript = @"
(function() {
    function headingLevel(element) {
        return element && /^H[1-6]$/.test(element.tagName || '') ? parseInt(element.tagName.substring(1), 10) : 0;
    }

    document.querySelectorAll('.fs-layout-marker').forEach(function(marker) {
        if (marker.getAttribute('data-fs-layout-initialized') === '1') return;
        var heading = marker.closest('h1, h2, h3, h4, h5, h6');
        if (!heading) return;

        var level = headingLevel(heading);
        var grid = document.createElement('div');
        grid.className = 'fs-template-grid';
        heading.parentNode.insertBefore(grid, heading);

        var node = heading;
        var cell = null;
        while (node) {
            var nodeLevel = node.nodeType === 1 ? headingLevel(node) : 0;
            if (nodeLevel > 0 && nodeLevel < level) break;
            if (nodeLevel === level) {
                var layoutMarker = node.querySelector ? node.querySelector('.fs-layout-marker') : null;
                if (!layoutMarker) break;
                var row = Math.max(0, parseInt(layoutMarker.getAttribute('data-fs-row') || '0', 10));
                var span = Math.max(1, Math.min(12, parseInt(layoutMarker.getAttribute('data-fs-span') || '12', 10)));
                var column = Math.max(0, Math.min(12 - span, parseInt(layoutMarker.getAttribute('data-fs-column') || '0', 10)));
                cell = document.createElement('section');
                cell.className = 'fs-template-grid-cell';
                cell.style.gridColumn = (column + 1).toString() + ' / span ' + span.toString();
                cell.style.gridRow = (row + 1).toString();
                grid.appendChild(cell);
                layoutMarker.setAttribute('data-fs-layout-initialized', '1');
            }

            var next = node.nextSibling;
            if (cell) cell.appendChild(node);
            node = next;
        }
    });
})();";

        /// <summary>
        /// Built once when the type initializes. css2 is declared further down, but like css and
        /// TemplateLayoutScript it is a const, a compile-time value, so the order of static
        /// initializers does not matter here. The two stylesheets are joined with a CRLF, and css2
        /// comes after css in the style element.
        /// </summary>
        private static readonly string HtmlWithCss = Html
            .Replace("CssHier", css + "\r\n" + css2)
            .Replace("FSLAYOUTSCRIPT", TemplateLayoutScript);

        /// <summary>
        /// Only the template text is searched for MDHIER. String.Replace does not rescan inserted
        /// text, so the word MDHIER inside the rendered Markdown stays untouched.
        /// </summary>
        private static string GetHtml(string mdHtmlBody)
        {
            return HtmlWithCss.Replace("MDHIER", mdHtmlBody);
        }

        /// <summary>
        /// Token colours for syntax-highlighted code: elements whose class contains "language-" and
        /// the .token spans the highlighter script creates. Unlike css, these rules are not scoped
        /// under .markdown-body, so they apply to the whole page.
        /// </summary>
        private const string css2 = @"code[class*=language-],pre[class*=language-] {
    color: #000;
    text-shadow: 0 1px #fff;
    font-family: Consolas,Monaco,""Andale Mono"",""Ubuntu Mono"",monospace;
    font-size: 1em;
    text-align: left;
    white-space: pre;
    word-spacing: normal;
    word-break: normal;
    word-wrap: normal;
    line-height: 1.5;
    -moz-tab-size: 4;
    -o-tab-size: 4;
    tab-size: 4;
    -webkit-hyphens: none;
    -moz-hyphens: none;
    -ms-hyphens: none;
    hyphens: none
}

code[class*=language-] ::-moz-selection,code[class*=language-]::-moz-selection,pre[class*=language-] ::-moz-selection,pre[class*=language-]::-moz-selection {
    text-shadow: none;
    background: #b3d4fc
}

code[class*=language-] ::selection,code[class*=language-]::selection,pre[class*=language-] ::selection,pre[class*=language-]::selection {
    text-shadow: none;
    background: #b3d4fc
}

@media print {
    code[class*=language-],pre[class*=language-] {
        text-shadow: none
    }
}

pre[class*=language-] {
    overflow: auto
}

:not(pre)>code[class*=language-],pre[class*=language-] {
}

:not(pre)>code[class*=language-] {
    padding: .1em;
    ;white-space: normal
}

.token.cdata,.token.comment,.token.doctype,.token.prolog {
    color: #708090
}

.token.punctuation {
    color: #999
}

.token.namespace {
    opacity: .7
}

.token.boolean,.token.constant,.token.deleted,.token.number,.token.property,.token.symbol,.token.tag {
    color: #905
}

.token.attr-name,.token.builtin,.token.char,.token.inserted,.token.selector,.token.string {
    color: #690
}

.language-css .token.string,.style .token.string,.token.entity,.token.operator,.token.url {
    color: #9a6e3a;
}

.token.atrule,.token.attr-value,.token.keyword {
    color: #07a
}

.token.class-name,.token.function {
    color: #dd4a68
}

.token.important,.token.regex,.token.variable {
    color: #e90
}

.token.bold,.token.important {
    font-weight: 700
}

.token.italic {
    font-style: italic
}

.token.entity {
    cursor: help
}
";

        /// <summary>
        /// Rewrites each attachment's relative path to its hosted path, one pair at a time and in
        /// argument order. Each pair works on the result of the previous ones, so if a hostedPath
        /// contains a later pair's relativePath, that text is replaced again. The match is ordinal,
        /// case-sensitive and substring-based: "img/a.png" is also replaced inside "img/a.png.bak".
        /// With no pairs, the text is returned unchanged.
        /// </summary>
        public static string ReplaceBijlagen(string markdown, params Bijlagen[] bijlages)
        {
            // A null input becomes an empty string, so callers always get a string back.
            if (markdown == null) markdown = string.Empty;
            foreach (var bijlage in bijlages)
            {
                // Replaces every occurrence, not just the first, wherever it appears in the text,
                // including outside link syntax.
                markdown = markdown.Replace(bijlage.relativePath, bijlage.hostedPath);
            }
            return markdown;
        }

        /// <summary>
        /// A single pipeline with Markdig's advanced extensions, shared by the outer render and by
        /// each fs block render. This keeps the same Markdown features available both inside and
        /// outside the blocks.
        /// </summary>
        private static readonly MarkdownPipeline Pipeline = new MarkdownPipelineBuilder()
            .UseAdvancedExtensions()
            .Build();

        /// <summary>
        /// Pairs a path as written in the Markdown with the path it should point to once hosted.
        /// Being a record, it has value equality.
        /// </summary>
        public record Bijlagen(string relativePath, string hostedPath);

        /// <summary>
        /// Compared case-insensitively against the end of an image src, after any query string or
        /// fragment has been cut off.
        /// </summary>
        private static readonly string[] VideoExtensions = { ".mp4", ".mov", ".webm", ".m4v", ".ogg", ".ogv" };
        /// <summary>
        /// Matches one img tag whose src is in double or single quotes. The backreference \1
        /// requires the closing quote to match the opening one, and the lazy src group stops at
        /// that quote. An unquoted src does not match, and such tags are left as images. IgnoreCase
        /// lets &lt;IMG and SRC match too.
        /// </summary>
        private static readonly Regex ImgTagRegex = new(@"<img\b[^>]*?\bsrc\s*=\s*([""'])(?<src>.*?)\1[^>]*?/?>", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Order matters. fs blocks are turned into raw HTML before Markdig runs, so Markdig passes
        /// that HTML through as an HTML block instead of rendering the fence as code. Video
        /// conversion must run after Markdig, because it works on the img tags Markdig produces
        /// from image syntax such as ![clip](media/clip.mp4).
        /// </summary>
        public static string ConvertMarkdownToHtml(string markdown)
        {
            // Null is treated as empty input, which still yields a full page with an empty body.
            if (markdown == null) markdown = string.Empty;

            // Each closed fs fence becomes a details/summary/div wrapper holding already-rendered
            // HTML. All other lines pass through unchanged.
            var md = ConvertFsBlocksToStyledHtml(markdown);
            // Runs on the intermediate text, after fs blocks are HTML and before the main Markdown
            // render.
            md = TemplateTokens.RenderTemplateLayoutMarkers(md);
            // Renders the whole text, now mixed with the raw HTML from the fs blocks, using the
            // shared pipeline.
            string html = Markdig.Markdown.ToHtml(md, Pipeline);
            // Works on the HTML string, so it also catches img tags written directly as raw HTML
            // in the Markdown, not only those made from image syntax.
            html = ConvertVideoImagesToVideoTags(html);
            // Wraps the body in the prebuilt page with both stylesheets and the layout script.
            return GetHtml(html);
        }

        /// <summary>
        /// Replaces each matched img tag whose src ends in a listed video extension with a video
        /// element that has controls and preload="metadata". Any other tag is returned exactly as
        /// matched. Example: src "media/clip.MP4?v=2" is cut to "media/clip.MP4", which ends with
        /// ".mp4" ignoring case. The video then keeps the full original src, query included, while
        /// the img alt and other attributes are dropped.
        /// </summary>
        private static string ConvertVideoImagesToVideoTags(string html)
        {
            // Null and empty input are returned as they are, without running the regex.
            if (string.IsNullOrEmpty(html)) return html;
            return ImgTagRegex.Replace(html, match =>
            {
                string src = match.Groups["src"].Value;
                string srcNoQuery = src;
                // Cuts at the first '?' or '#', whichever comes first, so "a.webm#t=5" and
                // "a.webm?x=1#y" are both judged by "a.webm".
                int queryIndex = srcNoQuery.IndexOfAny(new[] { '?', '#' });
                if (queryIndex >= 0) srcNoQuery = srcNoQuery.Substring(0, queryIndex);
                bool isVideo = VideoExtensions.Any(ext => srcNoQuery.EndsWith(ext, StringComparison.OrdinalIgnoreCase));
                if (!isVideo) return match.Value;
                // The src may have been in single quotes and contain a double quote. It is now
                // written inside double quotes, so those quotes are escaped to keep the attribute
                // intact.
                var safeAttr = src.Replace("\"", "&quot;");
                return $"<video class=\"fs-video\" controls preload=\"metadata\" src=\"{safeAttr}\"></video>";
            });
        }

        /// <summary>
        /// Line-by-line state machine that collects the lines of an "fs" fenced block and replaces
        /// the whole block with a styled details wrapper around that content rendered to HTML.
        /// Nested fences inside the block are counted only when their opening line carries a
        /// language. A bare ``` inside the block therefore either closes the innermost counted
        /// nested fence or, at depth 0, closes the fs block itself. Lines are re-emitted with
        /// AppendLine, so line endings become Environment.NewLine, and the last line gains a
        /// newline even if the input lacked one.
        /// </summary>
        private static string ConvertFsBlocksToStyledHtml(string markdown)
        {
            // Null and empty input are returned as they are; StringReader would not accept null.
            if (string.IsNullOrEmpty(markdown))
            {
                return markdown;
            }

            var output = new StringBuilder();
            var innerMarkdown = new StringBuilder();
            // ReadLine splits on \r, \n or \r\n and drops the terminator, so lines are rebuilt
            // with AppendLine below.
            using var reader = new StringReader(markdown);

            bool inFsBlock = false;
            int innerFenceDepth = 0;
            string? line;
            while ((line = reader.ReadLine()) != null)
            {
                // Trimmed text is used only to detect fences. The untrimmed line is what gets
                // stored, so indentation inside and outside blocks is preserved.
                var trimmed = line.Trim();

                // An fs start fence is only recognised outside a block. Inside a block, "```fs" is
                // counted as a nested language fence instead. The opening fence line itself is not
                // copied anywhere.
                if (!inFsBlock && IsFsStartFence(trimmed))
                {
                    inFsBlock = true;
                    innerFenceDepth = 0;
                    innerMarkdown.Clear();
                    continue;
                }

                if (inFsBlock)
                {
                    // Checked before the end-fence test. "```" alone fails this test because it is
                    // only three characters long, so it falls through to IsFenceEnd.
                    if (IsFenceStartWithLanguage(trimmed))
                    {
                        innerFenceDepth++;
                        innerMarkdown.AppendLine(line);
                        continue;
                    }

                    if (IsFenceEnd(trimmed))
                    {
                        // A bare ``` that closes a nested fence stays part of the block's
                        // Markdown, so the nested code block renders normally.
                        if (innerFenceDepth > 0)
                        {
                            innerFenceDepth--;
                            innerMarkdown.AppendLine(line);
                            continue;
                        }

                        // The collected lines are rendered as their own Markdown document with the
                        // shared pipeline, independently of the surrounding text.
                        string innerHtml = Markdig.Markdown.ToHtml(innerMarkdown.ToString(), Pipeline);

                        // The open attribute shows the block expanded by default. The summary is a
                        // fixed label, and the class names match the fs-markdown rules in css.
                        output.AppendLine("<details class=\"fs-markdown-block\" open>");
                        output.AppendLine("<summary class=\"fs-markdown-title\">Interne Pelvirel text</summary>");
                        output.AppendLine("<div class=\"fs-markdown-content\">");
                        // Puts an empty span on every blank or whitespace-only line of the
                        // rendered HTML. Under CommonMark, a raw HTML block that starts with a tag
                        // like details ends at the first blank line, so a blank line here would
                        // make the outer Markdig pass treat the rest as Markdown again. Keeping
                        // the lines non-blank holds the wrapper together as one block. (\r?)
                        // catches a CR before the newline, because $ in multiline mode matches
                        // only before \n. TrimEnd first removes trailing blank lines so none get a
                        // span.
                        output.AppendLine(Regex.Replace(innerHtml.TrimEnd(), @"^([ \t]*)(\r?)$", "$1<span></span>$2", RegexOptions.Multiline));
                        output.AppendLine("</div>");
                        output.AppendLine("</details>");

                        // Depth is already 0 here, so only the flag needs resetting. Lines after
                        // this are copied to the output again.
                        inFsBlock = false;
                        continue;
                    }
                }

                // Any line inside a block that is not a fence is collected; any line outside a
                // block is copied through unchanged.
                if (inFsBlock)
                {
                    innerMarkdown.AppendLine(line);
                }
                else
                {
                    output.AppendLine(line);
                }
            }

            // Input ended inside an fs block that was never closed. An opening fence "```FS" and
            // the collected lines are re-emitted, so Markdig shows the content as an ordinary
            // fenced code block instead of losing it. The original opening line is replaced by
            // this fixed text.
            if (inFsBlock)
            {
                output.AppendLine("```FS");
                output.Append(innerMarkdown.ToString());
            }

            return output.ToString();
        }

        /// <summary>
        /// True when the trimmed line is three backticks followed by an info string that starts
        /// with "fs" in any case. Spaces after the backticks are ignored by the inner Trim.
        /// Examples: "```fs", "``` FS" and "```fsx" match. "````fs" does not, because the text
        /// after the first three characters is "`fs".
        /// </summary>
        private static bool IsFsStartFence(string trimmedLine)
        {
            if (!trimmedLine.StartsWith("```", StringComparison.Ordinal))
            {
                return false;
            }

            var language = trimmedLine.Substring(3).Trim();
            return language.StartsWith("fs", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Only a line that is exactly three backticks after trimming counts as a close. "````" or
        /// "``` x" does not close a block.
        /// </summary>
        private static bool IsFenceEnd(string trimmedLine)
        {
            return trimmedLine == "```";
        }

        /// <summary>
        /// True when three backticks are followed directly by a non-whitespace character.
        /// "```python" and "```fs" pass. "``` python" fails because character 3 is a space, and
        /// "```" fails on length. "````" passes, since the fourth character is a backtick.
        /// </summary>
        private static bool IsFenceStartWithLanguage(string trimmedLine)
        {
            if (!trimmedLine.StartsWith("```", StringComparison.Ordinal))
            {
                return false;
            }

            return trimmedLine.Length > 3 && !char.IsWhiteSpace(trimmedLine[3]);
        }
    }
}
