-- 支払一覧(BASV0490)のデータベース：スキーマと見本データ。
-- PostgreSQLの管理ユーザーで実行します（例：sudo -u postgres psql -v ON_ERROR_STOP=1 -f db/schema.sql）。
DROP DATABASE IF EXISTS hms WITH (FORCE);
DO $$ BEGIN
    IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'hms') THEN
        CREATE ROLE hms LOGIN PASSWORD 'hms';
    END IF;
END $$;
CREATE DATABASE hms OWNER hms ENCODING 'UTF8' TEMPLATE template0;
\connect hms
SET ROLE hms;

-- コードマスタ（区分99：設定 "1"/"0"、区分19：支払区分、区分79：営業所）
CREATE TABLE m_code (
    code_kbn varchar(10)  NOT NULL,
    code     varchar(20)  NOT NULL,
    code_nm  varchar(100) NOT NULL,
    PRIMARY KEY (code_kbn, code)
);

-- 仕入先マスタ
CREATE TABLE m_tokui (
    sir_cd varchar(10)  PRIMARY KEY,
    sir_nm varchar(100) NOT NULL
);

-- 権限マスタ（ユーザーが使える画面ID）
CREATE TABLE m_auth (
    user_id varchar(20) NOT NULL,
    form_id varchar(20) NOT NULL,
    PRIMARY KEY (user_id, form_id)
);

-- メッセージマスタ
CREATE TABLE m_message (
    msg_id   varchar(20)  PRIMARY KEY,
    msg_text varchar(200) NOT NULL
);

-- 支払（keshi_zan：消込残、seikyu_flg：締処理済 "1"）
CREATE TABLE t_syukin (
    syukin_no   varchar(10) PRIMARY KEY,
    syukin_ymd  date        NOT NULL,
    sir_cd      varchar(10) NOT NULL REFERENCES m_tokui,
    syukin_kbn  varchar(3)  NOT NULL,
    eig_cd      varchar(3)  NOT NULL,
    syukin_gaku bigint      NOT NULL DEFAULT 0,
    tesuryo     bigint      NOT NULL DEFAULT 0,
    cyosei_gaku bigint      NOT NULL DEFAULT 0,
    biko        varchar(100),
    tegata_ymd  date,
    tegata_no   varchar(20),
    keshi_zan   bigint      NOT NULL DEFAULT 0,
    seikyu_flg  char(1)     NOT NULL DEFAULT '0'
);

-- 支払明細（勘定明細）
CREATE TABLE t_syukin_meisai (
    syukin_no   varchar(10) NOT NULL REFERENCES t_syukin,
    gyo_no      int         NOT NULL,
    meisai_biko varchar(100),
    PRIMARY KEY (syukin_no, gyo_no)
);

INSERT INTO m_code VALUES
    ('99', 'syukin-m', '0'),      -- 勘定明細表示モード
    ('99', 'msir-eig', '1'),      -- 営業所の条件を表示
    ('99', 'tega-v0490', '1'),    -- 手形機能（手形期日・手形番号の列）
    ('99', 'exp-v0490', '0'),     -- "1"：ファイル出力(F3)、"0"：CSV出力(F2)
    ('19', '1', '振込'),
    ('19', '2', '手形'),
    ('19', '3', '現金'),
    ('19', '4', '相殺'),
    ('79', '1', '本社'),
    ('79', '2', '大阪営業所');

INSERT INTO m_tokui VALUES
    ('S001', '株式会社山田商事'),
    ('S002', '有限会社鈴木製作所'),
    ('S003', '佐藤物産株式会社'),
    ('S004', '田中工業株式会社'),
    ('S005', '100%_テスト商会');

-- yamada は BASV0242（支払照会の別ID）を使える、tanaka は使えない
INSERT INTO m_auth VALUES
    ('yamada', 'BASV0490'),
    ('yamada', 'BASV0242'),
    ('tanaka', 'BASV0490');

INSERT INTO m_message VALUES
    ('HMSVCOMN_02', '日付を正しく入力してください。'),
    ('HMSVCOMN_05', '対象データがありません。'),
    ('HMSVCOMN_06', '{0} に出力しました。');

INSERT INTO t_syukin VALUES
    ('00000001', '2026-11-05', 'S001', '1', '1', 100000, 440, 0, '11月分', NULL, NULL, 0, '1'),
    ('00000002', '2026-11-10', 'S002', '2', '1', 250000, 0, -500, '手形払い', '2027-01-31', 'TG-0001', 50000, '1'),
    ('00000003', '2026-11-20', 'S003', '3', '2', 30000, 0, 0, NULL, NULL, NULL, 0, '0'),
    ('00000004', '2026-11-30', 'S001', '1', '2', 80000, 660, 100, '追加分', NULL, NULL, 20000, '0'),
    ('00000005', '2026-12-01', 'S004', '4', '1', 45000, 0, 0, '相殺', NULL, NULL, 0, '0'),
    ('00000006', '2026-12-05', 'S005', '1', '1', 12000, 220, 0, '100%支払', NULL, NULL, 12000, '0'),
    ('00000007', '2026-12-10', 'S002', '2', '2', 150000, 0, 0, '12月分', '2027-02-28', 'TG-0002', 0, '0'),
    ('00000008', '2026-12-15', 'S003', '1', '1', 60000, 440, -200, '12月分', NULL, NULL, 60000, '0');

INSERT INTO t_syukin_meisai VALUES
    ('00000001', 1, '仕入10月分'),
    ('00000001', 2, '仕入11月分'),
    ('00000002', 1, '材料費'),
    ('00000002', 2, '加工費'),
    ('00000002', 3, '運賃'),
    ('00000004', 1, '追加仕入'),
    ('00000004', 2, '返品調整'),
    ('00000006', 1, '前払'),
    ('00000007', 1, '12月仕入'),
    ('00000008', 1, '仕入12月分'),
    ('00000008', 2, '値引');
