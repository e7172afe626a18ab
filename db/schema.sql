-- TRD database (PostgreSQL): tables and the procedures that the screens call.
-- Re-runnable. The service passes the parameters by name; the functions read them by position.
-- Dates come back as text yyyy-MM-dd; column names are exactly those the screens read.

CREATE TABLE IF NOT EXISTS customer (
    comp_cd     text NOT NULL,
    cust_cd     text NOT NULL,
    cust_nm     text NOT NULL DEFAULT '',
    hp          text NOT NULL DEFAULT '',
    PRIMARY KEY (comp_cd, cust_cd)
);

-- 업장 매매
CREATE TABLE IF NOT EXISTS trade_store (
    comp_cd     text NOT NULL,
    cust_cd     text NOT NULL,
    trd_cd      integer NOT NULL,
    trd_date    date NOT NULL,
    store_nm    text NOT NULL DEFAULT '',
    addr        text NOT NULL DEFAULT '',
    square_size numeric(10, 2),
    deposit     integer,
    month_fee   integer,
    maint_fee   integer,
    premium_fee integer,
    item_text   text NOT NULL DEFAULT '',
    sale_yn     char(1) NOT NULL DEFAULT 'N',
    sale_dt     date,
    reg_id      text,
    PRIMARY KEY (comp_cd, cust_cd, trd_cd),
    FOREIGN KEY (comp_cd, cust_cd) REFERENCES customer
);

CREATE TABLE IF NOT EXISTS trade_store_img (
    comp_cd     text NOT NULL,
    cust_cd     text NOT NULL,
    trd_cd      integer NOT NULL,
    seq         integer NOT NULL,
    img_path    text NOT NULL,
    PRIMARY KEY (comp_cd, cust_cd, trd_cd, seq),
    FOREIGN KEY (comp_cd, cust_cd, trd_cd) REFERENCES trade_store
);

-- 중고거래
CREATE TABLE IF NOT EXISTS used_trade (
    comp_cd     text NOT NULL,
    cust_cd     text NOT NULL,
    trd_cd      integer NOT NULL,
    trd_date    date NOT NULL,
    item_nm     text NOT NULL DEFAULT '',
    sale_money  integer,
    item_text   text NOT NULL DEFAULT '',
    sale_yn     char(1) NOT NULL DEFAULT 'N',
    sale_dt     date,
    reg_id      text,
    PRIMARY KEY (comp_cd, cust_cd, trd_cd),
    FOREIGN KEY (comp_cd, cust_cd) REFERENCES customer
);

CREATE TABLE IF NOT EXISTS used_trade_img (
    comp_cd     text NOT NULL,
    cust_cd     text NOT NULL,
    trd_cd      integer NOT NULL,
    seq         integer NOT NULL,
    img_path    text NOT NULL,
    PRIMARY KEY (comp_cd, cust_cd, trd_cd, seq),
    FOREIGN KEY (comp_cd, cust_cd, trd_cd) REFERENCES used_trade
);

-- $1 comp_cd, $2 dur_yn ('Y': trd_date from sdate to fdate), $3 sdate, $4 fdate,
-- $5 stat (0 all, 1 거래중, 2 거래완료), $6 search (part of the store name or address)
CREATE OR REPLACE FUNCTION TradeStoreList_Get(comp_cd text, dur_yn text, sdate text, fdate text, stat integer, search text, locale text)
RETURNS TABLE ("CUST_CD" text, "TRD_CD" integer, "TRD_DATE" text, "STORE_NM" text, "SQUARE_SIZE" numeric,
               "DEPOSIT" integer, "MONTH_FEE" integer, "MAINT_FEE" integer, "PREMIUM_FEE" integer, "HP" text,
               "SALE_DT" text, "ADDR" text, "ITEM_TEXT" text, "STAT_NM" text)
LANGUAGE sql STABLE AS $$
    SELECT t.cust_cd, t.trd_cd, to_char(t.trd_date, 'YYYY-MM-DD'), t.store_nm, t.square_size,
           t.deposit, t.month_fee, t.maint_fee, t.premium_fee, c.hp,
           coalesce(to_char(t.sale_dt, 'YYYY-MM-DD'), ''), t.addr, t.item_text,
           CASE t.sale_yn WHEN 'Y' THEN '거래완료' ELSE '거래중' END
      FROM trade_store t
      JOIN customer c ON c.comp_cd = t.comp_cd AND c.cust_cd = t.cust_cd
     WHERE t.comp_cd = $1
       AND ($2 <> 'Y' OR t.trd_date BETWEEN $3::date AND $4::date)
       AND ($5 = 0 OR ($5 = 1 AND t.sale_yn = 'N') OR ($5 = 2 AND t.sale_yn = 'Y'))
       AND (coalesce($6, '') = '' OR strpos(lower(t.store_nm), lower($6)) > 0 OR strpos(lower(t.addr), lower($6)) > 0)
     ORDER BY t.trd_date DESC, t.cust_cd, t.trd_cd DESC
$$;

CREATE OR REPLACE FUNCTION TradeStoreList_GetDetail(comp_cd text, cust_cd text, trd_cd integer, locale text)
RETURNS TABLE ("IMG_PATH" text)
LANGUAGE sql STABLE AS $$
    SELECT i.img_path FROM trade_store_img i
     WHERE i.comp_cd = $1 AND i.cust_cd = $2 AND i.trd_cd = $3
     ORDER BY i.seq
$$;

-- The rows to change come in the temporary table adata (cust_cd, trd_cd).
CREATE OR REPLACE FUNCTION TradeStoreList_Save(comp_cd text, sale_yn text, reg_id text, locale text)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE trade_store t
       SET sale_yn = $2, sale_dt = CASE WHEN $2 = 'Y' THEN current_date END, reg_id = $3
      FROM adata a
     WHERE t.comp_cd = $1 AND t.cust_cd = a.cust_cd AND t.trd_cd = a.trd_cd;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- returns the IMG_PATH of the deleted picture rows, whose files the screen then deletes
DROP FUNCTION IF EXISTS TradeStoreList_Delete(text, text);
CREATE FUNCTION TradeStoreList_Delete(comp_cd text, locale text)
RETURNS TABLE ("IMG_PATH" text) LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY DELETE FROM trade_store_img i USING adata a
     WHERE i.comp_cd = $1 AND i.cust_cd = a.cust_cd AND i.trd_cd = a.trd_cd
     RETURNING i.img_path;
    DELETE FROM trade_store t USING adata a
     WHERE t.comp_cd = $1 AND t.cust_cd = a.cust_cd AND t.trd_cd = a.trd_cd;
END $$;

-- $6 search: part of the item name or the customer name
CREATE OR REPLACE FUNCTION UsedTradeList_Get(comp_cd text, dur_yn text, sdate text, fdate text, stat integer, search text, locale text)
RETURNS TABLE ("CUST_CD" text, "TRD_CD" integer, "TRD_DATE" text, "ITEM_NM" text, "CUST_NM" text,
               "SALE_MONEY" integer, "HP" text, "SALE_DT" text, "ITEM_TEXT" text, "STAT_NM" text)
LANGUAGE sql STABLE AS $$
    SELECT u.cust_cd, u.trd_cd, to_char(u.trd_date, 'YYYY-MM-DD'), u.item_nm, c.cust_nm,
           u.sale_money, c.hp, coalesce(to_char(u.sale_dt, 'YYYY-MM-DD'), ''), u.item_text,
           CASE u.sale_yn WHEN 'Y' THEN '거래완료' ELSE '거래중' END
      FROM used_trade u
      JOIN customer c ON c.comp_cd = u.comp_cd AND c.cust_cd = u.cust_cd
     WHERE u.comp_cd = $1
       AND ($2 <> 'Y' OR u.trd_date BETWEEN $3::date AND $4::date)
       AND ($5 = 0 OR ($5 = 1 AND u.sale_yn = 'N') OR ($5 = 2 AND u.sale_yn = 'Y'))
       AND (coalesce($6, '') = '' OR strpos(lower(u.item_nm), lower($6)) > 0 OR strpos(lower(c.cust_nm), lower($6)) > 0)
     ORDER BY u.trd_date DESC, u.cust_cd, u.trd_cd DESC
$$;

CREATE OR REPLACE FUNCTION UsedTradeList_GetDetail(comp_cd text, cust_cd text, trd_cd integer, locale text)
RETURNS TABLE ("IMG_PATH" text)
LANGUAGE sql STABLE AS $$
    SELECT i.img_path FROM used_trade_img i
     WHERE i.comp_cd = $1 AND i.cust_cd = $2 AND i.trd_cd = $3
     ORDER BY i.seq
$$;

CREATE OR REPLACE FUNCTION UsedTradeList_Save(comp_cd text, sale_yn text, reg_id text, locale text)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE n integer;
BEGIN
    UPDATE used_trade u
       SET sale_yn = $2, sale_dt = CASE WHEN $2 = 'Y' THEN current_date END, reg_id = $3
      FROM adata a
     WHERE u.comp_cd = $1 AND u.cust_cd = a.cust_cd AND u.trd_cd = a.trd_cd;
    GET DIAGNOSTICS n = ROW_COUNT;
    RETURN n;
END $$;

-- returns the IMG_PATH of the deleted picture rows, whose files the screen then deletes
DROP FUNCTION IF EXISTS UsedTradeList_Delete(text, text);
CREATE FUNCTION UsedTradeList_Delete(comp_cd text, locale text)
RETURNS TABLE ("IMG_PATH" text) LANGUAGE plpgsql AS $$
BEGIN
    RETURN QUERY DELETE FROM used_trade_img i USING adata a
     WHERE i.comp_cd = $1 AND i.cust_cd = a.cust_cd AND i.trd_cd = a.trd_cd
     RETURNING i.img_path;
    DELETE FROM used_trade u USING adata a
     WHERE u.comp_cd = $1 AND u.cust_cd = a.cust_cd AND u.trd_cd = a.trd_cd;
END $$;
