/* Stand-in for the native helper library (rtxivsys.dll, rtxpb.dll) and for the user32, Gdi32 and
 * kernel32 entries that Rational.Test.Ft.Domain.PBWin32 and the host stand-in's Win32Layer call.
 * It answers from the description file named by $PB_STANDIN_DESCRIPTION (format: sample.txt). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { int x, y; } PT;
typedef struct { int l, t, r, b; } RC;
/* One directive: keyword, handle, rest (s), value or text (t), numbers (v). */
typedef struct { char *kw, *s, *t; long h, v[10]; } L;

#define MAXL 4096
static L ln[MAXL];
static int n, loaded, ptx = -1, pty = -1, dc;
static char *text, num[32];

static void unescape(char *p)
{
	char *o = p;
	for (; *p; p++)
		if (*p == '\\' && (p[1] == 't' || p[1] == 'n' || p[1] == '\\'))
			*o++ = *++p == 't' ? '\t' : *p == 'n' ? '\n' : '\\';
		else
			*o++ = *p;
	*o = 0;
}

static char *nums(char *p, long *v, int k)
{
	while (k--)
		*v++ = strtol(p, &p, 0);
	return p + (*p == ' ');
}

/* Reads the description (path, or $PB_STANDIN_DESCRIPTION when null); resets pages and pointer. */
int StandIn_Load(const char *path)
{
	FILE *f;
	long size;
	char *p, *e, *q;
	loaded = 1;
	n = 0;
	ptx = pty = -1;
	if (!path)
		path = getenv("PB_STANDIN_DESCRIPTION");
	if (!path || !(f = fopen(path, "rb")))
		return 0;
	fseek(f, 0, SEEK_END);
	size = ftell(f);
	rewind(f);
	free(text);
	text = malloc(size + 1);
	text[fread(text, 1, size, f)] = 0;
	fclose(f);
	for (p = text; p && n < MAXL; p = e) {
		L *l = &ln[n];
		if ((e = strchr(p, '\n')))
			*e++ = 0;
		if ((q = strchr(p, '\r')))
			*q = 0;
		if (*p == '#' || !(q = strchr(p, ' ')))
			continue;
		*q++ = 0;
		l->kw = p;
		l->h = strtol(q, &q, 0);
		l->s = q + (*q == ' ');
		unescape(l->s);
		if (!strcmp(p, "pointer")) {
			ptx = l->h;
			pty = atoi(l->s);
			continue;
		}
		if (!strcmp(p, "describe")) {
			if (!(l->t = strchr(l->s, '=')))
				continue;
			*l->t++ = 0;
		} else if (!strcmp(p, "window") || !strcmp(p, "child")) {
			if (!(q = strchr(l->s, ' ')))
				continue;
			*q++ = 0;
			nums(q, l->v, 10);
		} else
			l->t = nums(l->s, l->v, 4);
		n++;
	}
	return 1;
}

static void init(void)
{
	if (!loaded)
		StandIn_Load(NULL);
}

/* The i-th directive kw of handle h (whose key is key, when given). */
static L *find(const char *kw, long h, const char *key, int i)
{
	int k;
	for (k = 0; k < n; k++)
		if (ln[k].h == h && !strcmp(ln[k].kw, kw) && (!key || !strcasecmp(ln[k].s, key)) && !i--)
			return &ln[k];
	return NULL;
}

static L *win(long h)
{
	init();
	return find("window", h, NULL, 0);
}

static unsigned put(char *out, const char *s, unsigned max)
{
	unsigned k = strlen(s);
	if (!max)
		return 0;
	if (k >= max)
		k = max - 1;
	memcpy(out, s, k);
	out[k] = 0;
	return k;
}

static const char *desc(long h, const char *key)
{
	L *l = find("describe", h, key, 0), *p = find("page", h, NULL, 0);
	int last = !strcasecmp(key, "DataWindow.LastRowOnPage");
	if (p && (last || !strcasecmp(key, "DataWindow.FirstRowOnPage"))) {
		sprintf(num, "%ld", p->v[last]);
		return num;
	}
	return l ? l->t : "!";
}

static long prop(long h, const char *o, const char *a, const char **s)
{
	char k[512];
	const char *v;
	snprintf(k, sizeof k, "%s.%s", o, a);
	v = desc(h, k);
	if (s)
		*s = v;
	return atol(v);
}

/* A length in the DataWindow's units as pixels, at 96 dpi (as PBUtils.UnitsToPixels converts). */
static int pix(long h, long v, int y)
{
	long u = prop(h, "DataWindow", "Units", NULL);
	if (u == 1)
		return v;
	if (u == 2)
		return (int)(v * 96 / 1000.0);
	return (int)(v * (u == 3 ? 8 : 1) * 96 * (y ? 0.0026042 : 0.0022779));
}

/* Band under the pointer ("" outside the client area) and the object there as "name\trow". */
static const char *under(long h, char *obj, long *row)
{
	L *w = win(h), *p = find("page", h, NULL, 0);
	char list[4096], *o, *sv;
	const char *band, *b;
	int x, y, hh, dh, k;
	*obj = 0;
	if (!w || !p)
		return "";
	x = ptx - w->v[4];
	y = pty - w->v[5];
	if (x < 0 || y < 0 || x >= w->v[6] - w->v[4] || y >= w->v[7] - w->v[5])
		return "";
	hh = pix(h, prop(h, "DataWindow", "Header.Height", NULL), 1);
	dh = pix(h, prop(h, "DataWindow", "Detail.Height", NULL), 1);
	*row = p->v[0];
	if (y < hh)
		band = "header";
	else if (dh > 0 && (k = (y - hh) / dh) <= p->v[1] - p->v[0]) {
		band = "detail";
		*row += k;
		y -= hh + k * dh;
	} else
		return "background";
	snprintf(list, sizeof list, "%s", desc(h, "DataWindow.Objects"));
	for (o = strtok_r(list, "\t", &sv); o; o = strtok_r(NULL, "\t", &sv)) {
		long ox = prop(h, o, "X", NULL), oy = prop(h, o, "Y", NULL);
		prop(h, o, "Band", &b);
		if (!strcasecmp(b, band) && x >= pix(h, ox, 0) && x < pix(h, ox + prop(h, o, "Width", NULL), 0)
			&& y >= pix(h, oy, 1) && y < pix(h, oy + prop(h, o, "Height", NULL), 1)) {
			snprintf(obj, 512, "%s\t%ld", o, *row);
			break;
		}
	}
	return band;
}

void StandIn_SetPointer(int x, int y)
{
	init();
	ptx = x;
	pty = y;
}

int SetCursorPos(int x, int y)
{
	StandIn_SetPointer(x, y);
	return 1;
}

unsigned PBN_Initialize(void)
{
	init();
	return 1;
}

/* Space-separated keys; one answer per key, joined by newlines. */
unsigned PBN_DataWindowDescribe(long h, const char *in, char *out, unsigned max)
{
	char q[1024], r[16384] = "", *k, *sv;
	int i = 0;
	init();
	snprintf(q, sizeof q, "%s", in);
	for (k = strtok_r(q, " ", &sv); k; k = strtok_r(NULL, " ", &sv)) {
		size_t used = strlen(r);
		snprintf(r + used, sizeof r - used, "%s%s", i++ ? "\n" : "", desc(h, k));
	}
	return put(out, r, max);
}

unsigned PBN_DataWindowSaveAs(long h, int type, const char *path, int headings)
{
	FILE *f;
	L *l;
	int i;
	init();
	if (!(f = fopen(path, "w")))
		return 0;
	for (i = !headings; (l = find("row", h, NULL, i)); i++)
		fprintf(f, "%s\n", l->s);
	fclose(f);
	return 1;
}

unsigned PBN_DataWindowGetChild(long h, const char *column)
{
	L *l;
	init();
	l = find("child", h, column, 0);
	return l ? l->v[0] : 0;
}

unsigned PBN_ObjectClassName(long h, char *out, unsigned max)
{
	L *w = win(h);
	return put(out, w ? w->s : "", max);
}

unsigned PBN_DataWindowGetObjectAtPointer(long h, char *out, unsigned max)
{
	char o[512];
	long row;
	init();
	under(h, o, &row);
	return put(out, o, max);
}

unsigned PBN_DataWindowGetBandAtPointer(long h, char *out, unsigned max)
{
	char o[512], b[64];
	long row;
	const char *band;
	init();
	band = under(h, o, &row);
	if (strcmp(band, "detail"))
		snprintf(b, sizeof b, "%s", band);
	else
		snprintf(b, sizeof b, "detail\t%ld", row);
	return put(out, b, max);
}

/* 1405 / 1404 move the page down / up by its own size, within the rows; other actions do nothing. */
unsigned long long PBN_ScrollAction(long h, int action, int value)
{
	L *p;
	long rows = 0, size;
	init();
	if (!(p = find("page", h, NULL, 0)) || (action != 1405 && action != 1404))
		return 0;
	while (find("row", h, NULL, rows + 1))
		rows++;
	size = p->v[1] - p->v[0] + 1;
	p->v[0] += action == 1405 ? size : -size;
	if (p->v[0] > rows - size + 1)
		p->v[0] = rows - size + 1;
	if (p->v[0] < 1)
		p->v[0] = 1;
	p->v[1] = p->v[0] + size - 1;
	return 1;
}

unsigned TabControlGetItemText(long h, int i, char *out, int max)
{
	L *l;
	init();
	l = find("tab", h, NULL, i);
	return put(out, l ? l->t : "", max);
}

int TabControlGetCurSel(long h)
{
	L *l;
	init();
	l = find("selected", h, NULL, 0);
	return l ? l->v[0] : -1;
}

int TabControlGetItemCount(long h)
{
	int i = 0;
	init();
	while (find("tab", h, NULL, i))
		i++;
	return i;
}

/* Tab rectangles are relative to the window rectangle's origin; x, y are screen coordinates. */
int TabControlHitTest(long h, int x, int y)
{
	L *w = win(h), *l;
	int i;
	if (!w)
		return -1;
	x -= w->v[0];
	y -= w->v[1];
	for (i = 0; (l = find("tab", h, NULL, i)); i++)
		if (x >= l->v[0] && x < l->v[2] && y >= l->v[1] && y < l->v[3])
			return i;
	return -1;
}

int TabControlGetItemCenter(long h, int i, int *x, int *y)
{
	L *l;
	init();
	if (!(l = find("tab", h, NULL, i)))
		return 0;
	*x = (l->v[0] + l->v[2]) / 2;
	*y = (l->v[1] + l->v[3]) / 2;
	return 1;
}

int IsWindowVisible(long h)
{
	L *w = win(h);
	return w && w->v[8];
}

int GetWindowRect(long h, RC *r)
{
	L *w = win(h);
	if (!w)
		return 0;
	r->l = w->v[0];
	r->t = w->v[1];
	r->r = w->v[2];
	r->b = w->v[3];
	return 1;
}

int GetClientRect(long h, RC *r)
{
	L *w = win(h);
	if (!w)
		return 0;
	r->l = r->t = 0;
	r->r = w->v[6] - w->v[4];
	r->b = w->v[7] - w->v[5];
	return 1;
}

int ClientToScreen(long h, PT *p)
{
	L *w = win(h);
	if (!w)
		return 0;
	p->x += w->v[4];
	p->y += w->v[5];
	return 1;
}

int GetClassName(long h, char *out, int max)
{
	L *w = win(h);
	return put(out, w ? w->s : "", max);
}

/* GW_CHILD (5): the first window whose parent is h; GW_HWNDNEXT (2): the next window with h's parent. */
long GetWindow(long h, unsigned cmd)
{
	L *w = win(h);
	int k = cmd == 5 ? 0 : w ? w - ln + 1 : n;
	long parent = cmd == 5 ? h : w ? w->v[9] : -1;
	for (; k < n; k++)
		if (!strcmp(ln[k].kw, "window") && ln[k].v[9] == parent)
			return ln[k].h;
	return 0;
}

int ScreenToClient(long h, PT *p)
{
	L *w = win(h);
	if (!w)
		return 0;
	p->x -= w->v[4];
	p->y -= w->v[5];
	return 1;
}

int GetWindowText(long h, char *out, int max)
{
	L *l;
	init();
	l = find("text", h, NULL, 0);
	return put(out, l ? l->s : "", max);
}

/* GWL_STYLE (-16) only. */
int GetWindowLong(long h, int index)
{
	L *l;
	init();
	l = find("style", h, NULL, 0);
	return index == -16 && l ? l->v[0] : 0;
}

void *CreateDC(const char *driver, const char *device, const char *output, void *initData)
{
	return &dc;
}

int GetDeviceCaps(void *hdc, int index)
{
	return index == 88 || index == 90 ? 96 : 0;
}

void DeleteDC(void *hdc)
{
}

void OutputDebugString(const char *s)
{
}
