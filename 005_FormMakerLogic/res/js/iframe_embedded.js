<div id="<!--iframe-->_box"></div>
<script type="text/javascript">
/* Writes the form into a new frame, so the page needs no second file. */
(function () {
	var html = ''
<!--content-->
	var iframe = document.createElement("iframe");
	iframe.id = "<!--iframe-->";
	iframe.setAttribute("width", "<!--width-->");
	iframe.setAttribute("height", "<!--height-->");
	iframe.setAttribute("frameborder", "<!--frameborder-->");
	iframe.setAttribute("scrolling", "<!--scrolling-->");
	iframe.setAttribute("allowtransparency", "<!--allowtransparency-->");
	iframe.setAttribute("onload", "iframeLoaded()");
	<!--responsive-->
	document.getElementById("<!--iframe-->_box").appendChild(iframe);
	var doc = iframe.contentWindow.document;
	doc.open();
	doc.write(html);
	doc.close();
})();
<!-- RESP_BEGIN -->
/* Makes the frame as high as the form inside it. */
function setIframeHeight() {
	var frame = document.getElementById("<!--iframe-->");
	frame.style.height = frame.contentWindow.document.documentElement.scrollHeight + "px";
}
function iframeLoaded() {
	setIframeHeight();
}
setIframeHeight();
window.addEventListener("resize", function () { setIframeHeight(); });
<!-- RESP_END -->
</script>
