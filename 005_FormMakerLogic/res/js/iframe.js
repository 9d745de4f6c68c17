<script type="text/javascript">
/* Makes the frame as high as the form inside it, so the page shows no second scroll bar. */
function setIframeHeight() {
	var frame = document.getElementById("iframe");
	var doc = frame.contentDocument || frame.contentWindow.document;
	frame.style.height = doc.documentElement.scrollHeight + "px";
}
window.addEventListener("resize", function () { setIframeHeight(); });
</script>
