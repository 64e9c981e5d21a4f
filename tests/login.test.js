const { test, before, after } = require('node:test');
const assert = require('node:assert');
const fs = require('node:fs');
const { chromium } = require('playwright-core');

const site = 'http://127.0.0.1:8080';
const ssourl = fs.readFileSync(`${__dirname}/../src/Web.config`, 'utf8').match(/key="ssourl" value="([^"]+)"/)[1];
const sso = JSON.parse(fs.readFileSync(`${__dirname}/../stubs/sso/sso.json`, 'utf8'));
const [userid, user] = Object.entries(sso.users)[0];
let browser;

before(async () =>
{
    browser = await chromium.launch({ executablePath: '/usr/bin/chromium', args: ['--no-sandbox', '--disable-gpu', '--disable-background-networking'] });
});
after(() => browser.close());

async function login(id, pwd)
{
    const page = await browser.newPage();
    await page.goto(`${site}/Login`);
    await page.waitForFunction(() => localStorage.NMINST);
    await page.fill('#userid', id);
    await page.fill('#pwd', pwd);
    await page.click('#btnlogin');
    return page;
}

test('GET /Login serves the form, the SSO addresses and every asset it asks for', async () =>
{
    const response = await fetch(`${site}/Login`);
    const html = await response.text();
    assert.strictEqual(response.status, 200);
    for (const id of ['userid', 'pwd', 'btnlogin'])
    {
        assert.match(html, new RegExp(`id="${id}"`));
    }
    assert.ok(html.includes(`${ssourl}/AUTH/GetDomainInfo`) && html.includes(`${ssourl}/Login/ProsesLogin`));
    const assets = [...html.matchAll(/<(?:script src|link href)="([^"]+)"/g)].map(m => new URL(m[1], `${site}/Login`)).filter(u => u.origin === site);
    assert.ok(assets.length >= 7);
    for (const asset of assets)
    {
        assert.strictEqual((await fetch(asset)).status, 200, asset.href);
    }
});

test('the page shows the institution from GetDomainInfo', async () =>
{
    const page = await browser.newPage();
    await page.goto(`${site}/Login`);
    await page.locator('#nminst', { hasText: sso.domain.NAMA }).waitFor();
    assert.strictEqual(await page.getAttribute('#logoinst', 'src'), `${ssourl}/${sso.domain.LOGO}`);
    await page.close();
});

test('the data file\'s user lands on Beranda with their name', async () =>
{
    const page = await login(userid, user.pwd);
    await page.waitForURL(`${site}/Beranda`);
    await page.locator('#nama', { hasText: user.NAMA }).waitFor();
    assert.strictEqual(await page.evaluate(() => localStorage.NAMA), user.NAMA);
    assert.match((await page.context().cookies()).find(c => c.name === 't').value, /^[0-9A-F]{32}$/);
    await page.close();
});

test('a wrong password shows the SSO\'s message and stays on Login', async () =>
{
    const page = await login(userid, 'salah');
    await page.locator('.swal2-title', { hasText: 'Identitas atau sandi kamu salah' }).waitFor();
    assert.strictEqual(page.url(), `${site}/Login`);
    await page.close();
});

test('an empty user name is refused before anything goes to the SSO', async () =>
{
    const sent = [];
    const page = await browser.newPage();
    page.on('request', request => request.method() === 'POST' && sent.push(request.url()));
    await page.goto(`${site}/Login`);
    await page.fill('#pwd', user.pwd);
    await page.click('#btnlogin');
    await page.locator('.with-errors', { hasText: 'Mohon isi identitas kamu' }).waitFor();
    assert.deepStrictEqual(sent, []);
    await page.close();
});

test('a domain with no BRAND empties the login form', async () =>
{
    const page = await browser.newPage();
    await page.route(`${ssourl}/AUTH/GetDomainInfo`, route => route.fulfill({ body: JSON.stringify([{ ...sso.domain, BRAND: '' }]), headers: { 'Access-Control-Allow-Origin': '*' } }));
    await page.goto(`${site}/Login`);
    await page.waitForFunction(() => localStorage.NMINST && !document.querySelector('.loginview').children.length);
    await page.close();
});

test('going offline hides the form until the page is back online', async () =>
{
    const page = await browser.newPage();
    await page.goto(`${site}/Login`);
    await page.waitForFunction(() => localStorage.NMINST);
    await page.context().setOffline(true);
    await page.locator('#ol_mess').waitFor();
    assert.ok(!(await page.isVisible('.loginview')));
    await page.context().setOffline(false);
    await page.locator('.loginview').waitFor();
    assert.ok(!(await page.isVisible('#ol_mess')));
    await page.close();
});
