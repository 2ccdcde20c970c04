-- Database of the e-office program: tables, stored procedures and seed rows.
-- Load with: mysql -u root < db/schema.sql (drops and recreates database mhdoc).

DROP DATABASE IF EXISTS mhdoc;
CREATE DATABASE mhdoc CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE mhdoc;

CREATE USER IF NOT EXISTS 'mhdoc'@'localhost' IDENTIFIED BY 'mhdoc';
CREATE USER IF NOT EXISTS 'mhdoc'@'127.0.0.1' IDENTIFIED BY 'mhdoc';
GRANT ALL PRIVILEGES ON mhdoc.* TO 'mhdoc'@'localhost';
GRANT ALL PRIVILEGES ON mhdoc.* TO 'mhdoc'@'127.0.0.1';

-- ---------------------------------------------------------------------------------------------
-- Settings, log, offices and staff
-- ---------------------------------------------------------------------------------------------

CREATE TABLE mstbl (
    TBCOD  VARCHAR(10)  NOT NULL,
    TBKEY  VARCHAR(20)  NOT NULL,
    TBTXT0 VARCHAR(100) NOT NULL DEFAULT '',
    TBTXT1 VARCHAR(500) NOT NULL DEFAULT '',
    TBNUM0 INT          NOT NULL DEFAULT 0,
    PRIMARY KEY (TBCOD, TBKEY, TBTXT0)
);

CREATE TABLE app_log (
    log_id    BIGINT AUTO_INCREMENT PRIMARY KEY,
    tanggal   DATETIME     NOT NULL,
    user_id   INT          NULL,
    opd_id    INT          NULL,
    event     VARCHAR(50)  NULL,
    ket_event VARCHAR(100) NULL,
    result    VARCHAR(20)  NULL,
    detail    TEXT         NULL
);

CREATE TABLE msopd (
    opd_id        INT AUTO_INCREMENT PRIMARY KEY,
    nama_singkat  VARCHAR(50)  NOT NULL,
    nama_lengkap  VARCHAR(200) NOT NULL UNIQUE,
    email         VARCHAR(100) NULL,
    jenis_opd     CHAR(1)      NOT NULL DEFAULT '0',
    gps_lat       DOUBLE       NULL,
    gps_lng       DOUBLE       NULL,
    map_kelurahan INT          NULL
);

CREATE TABLE pegawai (
    user_id      INT AUTO_INCREMENT PRIMARY KEY,
    nik          VARCHAR(30)  NOT NULL UNIQUE,
    nip          VARCHAR(30)  NULL,
    nama_lengkap VARCHAR(150) NOT NULL,
    opd_id       INT          NOT NULL,
    grup         VARCHAR(2)   NOT NULL,
    jabatan      VARCHAR(150) NULL,
    email        VARCHAR(100) NULL,
    opd_admin    CHAR(1)      NULL,
    plt_grup     VARCHAR(2)   NULL,
    plt_opd      INT          NULL,
    pwd_hash     VARBINARY(255) NULL,
    pwd_salt     VARBINARY(255) NULL,
    flg          CHAR(1)      NOT NULL DEFAULT 'A',
    CONSTRAINT fk_pegawai_opd FOREIGN KEY (opd_id) REFERENCES msopd (opd_id)
);

DELIMITER //

-- Profile of an active pegawai by login (NIK); the client reads the columns by position.
CREATE PROCEDURE sp_login(IN p_login VARCHAR(30))
BEGIN
    SELECT p.user_id, p.nik, p.nip, p.nama_lengkap, p.opd_id, o.nama_singkat, o.nama_lengkap,
           p.grup, p.jabatan, p.email, p.plt_grup, p.plt_opd, p.opd_admin
      FROM pegawai p
      JOIN msopd o ON o.opd_id = p.opd_id
     WHERE p.nik = p_login AND p.flg = 'A';
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Seed rows. Both users sign in with password 12345 (HMAC-SHA512 keyed with the salt).
-- ---------------------------------------------------------------------------------------------

INSERT INTO mstbl (TBCOD, TBKEY, TBTXT0, TBTXT1, TBNUM0) VALUES
    ('APP', 'APIURL', 'MHDOC', '127.0.0.1:5080', 0),
    ('APP', 'APIURL', 'BERITA', '127.0.0.1:5080', 0),
    ('APP', 'APIURL', 'BERITACOVER', '127.0.0.1:5080', 0),
    ('APP', 'APIURL', 'ESIGN', '127.0.0.1:5080', 0),
    ('APP', 'SIGNUSR', '6D:8?', '6D:8?`ab', 0),
    ('APP', 'DATA', 'SORT', '1', 0),
    ('APP', 'DATA', 'PERIODE', '', 30);

INSERT INTO msopd (opd_id, nama_singkat, nama_lengkap, email, jenis_opd) VALUES
    (1, 'DISKOMINFO', 'DINAS KOMUNIKASI DAN INFORMATIKA', 'kominfo@pemda.test', '0');

INSERT INTO pegawai (user_id, nik, nip, nama_lengkap, opd_id, grup, jabatan, email, opd_admin, pwd_hash, pwd_salt, flg) VALUES
    (1, 'admin', NULL, 'Administrator Sistem', 1, '0', 'ADMIN', 'admin@pemda.test', '1',
     UNHEX('2B548B2BF2E68DC4F747688A6DC3CAAA0401E84E954C2FDC4644A44C93F7730710434C9369295902F86B91583F55D39966D16C4D032121AF20731E56BF693969'),
     UNHEX('954F844ADF4D1D226B5853627EC715A15372CD34AF5BC05B3F7CDE6951C032FA234190E65A1350821BBCF25C221EFCCF626FA039B118F5CDE948953A6C79E77FCE98A1A94DFAE78530DBD7D8DCCC849024C452F559AA92900AE420C4BD0DB6667E41086DD016899A7A41760FBEFFB04670C636BA78562D88A95D7B1282346C6B'),
     'A'),
    (2, '3271010101800001', '198001012005011001', 'Budi Santoso', 1, '6', 'SEKRETARIS DINAS', 'budi@pemda.test', '1',
     UNHEX('CB72DD99E3B88C718F924D74015E14D04AD68797BF0DB48A5FC39520960213574F0B4AC64851B8F06F843CFAFADEF637CD9F708A043F0BBFAF3747E96302DF6B'),
     UNHEX('D41BFCBA2BF621250EB13B3BAD98AF9B66E0283605E11B3D099471FA9229EA48F44A3967ECEA56F8A56930EA9A975A67E69718B3DCA843D901EED1A36D60993F1CDB5FAA73BB479182A3032C20868576CEA8370DECE6677632F7B70628E12E1746C1565ED0EA6A29C14C7B337300828EAC9198A5474BC023125261BCC7A42D7C'),
     'A');

-- ---------------------------------------------------------------------------------------------
-- Offices and staff: OPD, pegawai, acting posts, mutation, leave (issue #3)
-- ---------------------------------------------------------------------------------------------

CREATE TABLE mutasi_pegawai (
    mutasi_id   INT AUTO_INCREMENT PRIMARY KEY,
    jenis_mutasi TINYINT     NOT NULL,
    user_id     INT          NOT NULL,
    opd_awal    INT          NOT NULL,
    opd_tujuan  INT          NULL,
    grup_tujuan VARCHAR(2)   NULL,
    jabatan     VARCHAR(150) NULL,
    ket         VARCHAR(500) NULL,
    tanggal     DATETIME     NOT NULL
);

CREATE TABLE cuti_pegawai (
    cuti_id         INT AUTO_INCREMENT PRIMARY KEY,
    user_id         INT          NOT NULL,
    tanggal_start   DATE         NOT NULL,
    tanggal_selesai DATE         NOT NULL,
    alasan          VARCHAR(500) NOT NULL,
    flg             CHAR(1)      NOT NULL DEFAULT '0'
);

DELIMITER //

-- Combo sources, (display, value): '1' pegawai of OPD p_id, '3' OPD of jenis p_id,
-- '5' the kecamatan a kelurahan maps to.
CREATE PROCEDURE sp_list_combobox(IN p_jenis VARCHAR(2), IN p_id INT, IN p_string VARCHAR(200))
BEGIN
    IF p_jenis = '1' THEN
        SELECT nama_lengkap, user_id FROM pegawai WHERE opd_id = p_id AND flg = 'A' ORDER BY nama_lengkap;
    ELSEIF p_jenis = '3' THEN
        SELECT nama_lengkap, opd_id FROM msopd WHERE jenis_opd = p_id ORDER BY nama_lengkap;
    ELSEIF p_jenis = '5' THEN
        SELECT nama_lengkap, opd_id FROM msopd WHERE nama_lengkap LIKE 'KECAMATAN%' ORDER BY nama_lengkap;
    END IF;
END //

CREATE PROCEDURE sp_list_opd()
BEGIN
    SELECT o.opd_id, o.nama_lengkap AS 'Nama OPD', o.nama_singkat AS 'Nama Singkat',
           IFNULL(o.email, '') AS 'Email', IF(o.jenis_opd = '1', 'KELURAHAN', 'DINAS') AS 'Jenis',
           (SELECT COUNT(*) FROM pegawai p WHERE p.opd_id = o.opd_id) AS 'Jumlah Pegawai',
           o.gps_lat, o.gps_lng
      FROM msopd o
     ORDER BY o.nama_lengkap;
END //

-- Returns 1 when the name is taken by another OPD, 2 when saved.
CREATE PROCEDURE sp_save_opd(IN p_exec CHAR(1), IN p_opd_id INT, IN p_jenis CHAR(1), IN p_nama_short VARCHAR(50),
    IN p_nama_full VARCHAR(200), IN p_gps_lat DOUBLE, IN p_gps_lng DOUBLE, IN p_email VARCHAR(100), IN p_mapkel INT)
BEGIN
    IF EXISTS (SELECT 1 FROM msopd WHERE nama_lengkap = p_nama_full AND (p_exec = 'N' OR opd_id <> p_opd_id)) THEN
        SELECT 1;
    ELSEIF p_exec = 'N' THEN
        INSERT INTO msopd (nama_singkat, nama_lengkap, email, jenis_opd, gps_lat, gps_lng, map_kelurahan)
        VALUES (p_nama_short, p_nama_full, p_email, p_jenis, p_gps_lat, p_gps_lng, p_mapkel);
        SELECT 2;
    ELSE
        UPDATE msopd SET nama_singkat = p_nama_short, nama_lengkap = p_nama_full, email = p_email, jenis_opd = p_jenis,
               gps_lat = p_gps_lat, gps_lng = p_gps_lng, map_kelurahan = p_mapkel
         WHERE opd_id = p_opd_id;
        SELECT 2;
    END IF;
END //

-- The administrator sees every pegawai, anyone else the pegawai of his own OPD; flg 'N' marks a
-- registration waiting for verification.
CREATE PROCEDURE sp_list_pegawai(IN p_user_id INT)
BEGIN
    SELECT p.user_id, p.nik AS 'N.I.K', IFNULL(p.nip, '') AS 'N.I.P', p.nama_lengkap AS 'Nama Lengkap',
           IFNULL(p.jabatan, '') AS 'Jabatan', o.nama_lengkap AS 'Nama OPD', IFNULL(p.email, '') AS 'Email',
           CASE p.flg WHEN 'A' THEN 'AKTIF' WHEN 'N' THEN 'BELUM VERIFIKASI' ELSE 'NON AKTIF' END AS 'Status',
           p.grup, o.jenis_opd, p.flg
      FROM pegawai p
      JOIN msopd o ON o.opd_id = p.opd_id
      JOIN pegawai u ON u.user_id = p_user_id
     WHERE u.grup = '0' OR p.opd_id = u.opd_id
     ORDER BY p.nama_lengkap;
END //

-- Returns 1 when the NIK is taken by another pegawai, 2 when saved; the password is set only for a
-- new pegawai.
CREATE PROCEDURE sp_save_pegawai(IN p_exec CHAR(1), IN p_user_id INT, IN p_nik VARCHAR(30), IN p_nip VARCHAR(30),
    IN p_nama VARCHAR(150), IN p_opd_id INT, IN p_grup INT, IN p_jabatan VARCHAR(150), IN p_email VARCHAR(100),
    IN p_admin_opd CHAR(1), IN p_pwd_hash VARBINARY(255), IN p_pwd_salt VARBINARY(255))
BEGIN
    IF EXISTS (SELECT 1 FROM pegawai WHERE nik = p_nik AND (p_exec = 'N' OR user_id <> p_user_id)) THEN
        SELECT 1;
    ELSEIF p_exec = 'N' THEN
        INSERT INTO pegawai (nik, nip, nama_lengkap, opd_id, grup, jabatan, email, opd_admin, pwd_hash, pwd_salt, flg)
        VALUES (p_nik, p_nip, p_nama, p_opd_id, p_grup, p_jabatan, p_email, p_admin_opd, p_pwd_hash, p_pwd_salt, 'A');
        SELECT 2;
    ELSE
        UPDATE pegawai SET nik = p_nik, nip = p_nip, nama_lengkap = p_nama, opd_id = p_opd_id, grup = p_grup,
               jabatan = p_jabatan, email = p_email, opd_admin = p_admin_opd
         WHERE user_id = p_user_id;
        SELECT 2;
    END IF;
END //

CREATE PROCEDURE sp_combo_pegawai_by_grup(IN p_grup_id VARCHAR(2), IN p_opd_id INT)
BEGIN
    SELECT nama_lengkap, user_id FROM pegawai
     WHERE grup = p_grup_id AND flg = 'A' AND (opd_id = p_opd_id OR p_grup_id IN ('10', '11', '12'))
     ORDER BY nama_lengkap;
END //

CREATE PROCEDURE sp_list_mutasi_pegawai()
BEGIN
    SELECT m.mutasi_id, DATE_FORMAT(m.tanggal, '%Y-%m-%d %H:%i') AS 'Tanggal', p.nik AS 'N.I.K',
           p.nama_lengkap AS 'Nama Pegawai',
           ELT(m.jenis_mutasi, 'MUTASI', 'PENSIUN', 'BERHENTI', 'DIBERHENTIKAN') AS 'Jenis Mutasi',
           a.nama_lengkap AS 'OPD Awal', IFNULL(t.nama_lengkap, '') AS 'OPD Tujuan',
           IFNULL(m.jabatan, '') AS 'Jabatan', IFNULL(m.ket, '') AS 'Keterangan'
      FROM mutasi_pegawai m
      JOIN pegawai p ON p.user_id = m.user_id
      JOIN msopd a ON a.opd_id = m.opd_awal
      LEFT JOIN msopd t ON t.opd_id = m.opd_tujuan
     ORDER BY m.tanggal DESC, m.mutasi_id DESC;
END //

-- A mutation (1) moves the pegawai to the new OPD, grup and post; retirement and the other kinds
-- (2-4) make him inactive.
CREATE PROCEDURE sp_save_mutasi_pegawai(IN p_jenis_mutasi INT, IN p_user_id INT, IN p_opd_awal INT, IN p_opd_tujuan INT,
    IN p_grup_tujuan VARCHAR(2), IN p_jabatan VARCHAR(150), IN p_ket VARCHAR(500))
BEGIN
    INSERT INTO mutasi_pegawai (jenis_mutasi, user_id, opd_awal, opd_tujuan, grup_tujuan, jabatan, ket, tanggal)
    VALUES (p_jenis_mutasi, p_user_id, p_opd_awal, p_opd_tujuan, p_grup_tujuan, p_jabatan, p_ket, NOW());
    IF p_jenis_mutasi = 1 THEN
        UPDATE pegawai SET opd_id = p_opd_tujuan, grup = IFNULL(p_grup_tujuan, grup), jabatan = IFNULL(p_jabatan, jabatan)
         WHERE user_id = p_user_id;
    ELSE
        UPDATE pegawai SET flg = 'X' WHERE user_id = p_user_id;
    END IF;
END //

-- Leaves of the pegawai of the caller's OPD.
CREATE PROCEDURE sp_list_cuti_pegawai(IN p_user_id INT)
BEGIN
    SELECT c.cuti_id, p.nama_lengkap AS 'Nama Pegawai', DATE_FORMAT(c.tanggal_start, '%Y-%m-%d') AS 'Tanggal Mulai',
           DATE_FORMAT(c.tanggal_selesai, '%Y-%m-%d') AS 'Tanggal Selesai', c.alasan AS 'Alasan'
      FROM cuti_pegawai c
      JOIN pegawai p ON p.user_id = c.user_id
      JOIN pegawai u ON u.user_id = p_user_id
     WHERE p.opd_id = u.opd_id
     ORDER BY c.tanggal_start DESC;
END //

DELIMITER ;

INSERT INTO msopd (opd_id, nama_singkat, nama_lengkap, email, jenis_opd) VALUES
    (2, 'KEC-UTARA', 'KECAMATAN UTARA', 'utara@pemda.test', '0'),
    (3, 'KEL-MEKAR', 'KELURAHAN MEKARSARI', 'mekarsari@pemda.test', '1');

-- A self-registered employee waiting for verification (registered with password 12345).
INSERT INTO pegawai (user_id, nik, nama_lengkap, opd_id, grup, email, pwd_hash, pwd_salt, flg)
SELECT 3, '3271010202900002', 'Siti Rahma', 1, '4', 'siti@pemda.test', pwd_hash, pwd_salt, 'N' FROM pegawai WHERE user_id = 2;

-- ---------------------------------------------------------------------------------------------
-- Documents: letter templates and sign settings (issue #4)
-- ---------------------------------------------------------------------------------------------

-- qr_flg '1' stamps the QR; x/y are points from the page's left and bottom edges, size the QR's side.
CREATE TABLE IF NOT EXISTS template_surat (
    template_id     INT AUTO_INCREMENT PRIMARY KEY,
    opd_id          INT          NOT NULL,
    jenis_disposisi CHAR(1)      NOT NULL DEFAULT '0',
    nama_format     VARCHAR(200) NOT NULL,
    nama_file       VARCHAR(100) NULL,
    qr_flg          CHAR(1)      NOT NULL DEFAULT '0',
    qr_page         SMALLINT     NOT NULL DEFAULT 0,
    qr_xaxis        SMALLINT     NOT NULL DEFAULT 0,
    qr_yaxis        SMALLINT     NOT NULL DEFAULT 0,
    qr_size         SMALLINT     NOT NULL DEFAULT 100,
    share_flg       CHAR(1)      NOT NULL DEFAULT '0',
    ket             VARCHAR(500) NULL,
    user_id         INT          NOT NULL DEFAULT 0,
    flg             CHAR(1)      NOT NULL DEFAULT 'A'
);

-- sign_id is a grup code or a user_id (by the template's jenis_disposisi); the QR goes on the first
-- page whose text holds the sign_tag of the template's active (sign_flg '1') row.
CREATE TABLE IF NOT EXISTS template_surat_sign (
    tsign_id     INT AUTO_INCREMENT PRIMARY KEY,
    template_id  INT          NOT NULL,
    sign_id      INT          NOT NULL,
    sign_flg     CHAR(1)      NOT NULL DEFAULT '1',
    sign_visible CHAR(1)      NOT NULL DEFAULT '1',
    sign_tag     VARCHAR(100) NOT NULL,
    sign_width   SMALLINT     NOT NULL DEFAULT 0,
    sign_height  SMALLINT     NOT NULL DEFAULT 0,
    sign_page    SMALLINT     NOT NULL DEFAULT 0,
    sign_xaxis   SMALLINT     NOT NULL DEFAULT 0,
    sign_yaxis   SMALLINT     NOT NULL DEFAULT 0,
    UNIQUE KEY uq_template_sign (template_id, sign_id)
);

-- Sign and QR layout per letter type for documents without a template (kenpa, 'SP').
CREATE TABLE IF NOT EXISTS sign_settings (
    jenis       CHAR(2)  NOT NULL PRIMARY KEY,
    sign_page   SMALLINT NOT NULL DEFAULT 0,
    sign_xaxis  SMALLINT NOT NULL DEFAULT 0,
    sign_yaxis  SMALLINT NOT NULL DEFAULT 0,
    qr_page     SMALLINT NOT NULL DEFAULT 0,
    qr_xaxis    SMALLINT NOT NULL DEFAULT 0,
    qr_yaxis    SMALLINT NOT NULL DEFAULT 0,
    qr_size     SMALLINT NOT NULL DEFAULT 100,
    sign_width  SMALLINT NOT NULL DEFAULT 0,
    sign_height SMALLINT NOT NULL DEFAULT 0
);

INSERT IGNORE INTO sign_settings VALUES ('SP', 0, 350, 60, 0, 40, 40, 80, 150, 75);

DROP PROCEDURE IF EXISTS sp_get_sign_settings;
DELIMITER //
-- No row, no QR. DocumentHelper reads columns 4 to 6 (qr x, y, size) by position.
CREATE PROCEDURE sp_get_sign_settings(IN p_jenis VARCHAR(2), IN p_surat_id INT)
BEGIN
    SELECT sign_page, sign_xaxis, sign_yaxis, qr_page, qr_xaxis, qr_yaxis, qr_size, sign_width, sign_height
      FROM sign_settings WHERE jenis = p_jenis;
END //
DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Signature images (kept by the API under sign/{user_id}.jpg), shared by the signing modules
-- ---------------------------------------------------------------------------------------------

CREATE TABLE sign_files (
    user_id   INT          NOT NULL PRIMARY KEY,
    nama_file VARCHAR(200) NOT NULL,
    tanggal   DATETIME     NOT NULL
);

-- ---------------------------------------------------------------------------------------------
-- Disposisi: the routing steps of letters, shared by surat masuk (SM), surat keluar (SK),
-- surat khusus (SH) and surat langsung (SL); each step goes from pengirim to penerima.
-- flg: 'N' new, 'R' read, 'F' forwarded (a next step exists); the modules add their own.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE disposisi (
    disposisi_id INT AUTO_INCREMENT PRIMARY KEY,
    jenis_surat  CHAR(2)       NOT NULL,
    surat_id     INT           NOT NULL,
    pengirim_id  INT           NOT NULL,
    penerima_id  INT           NOT NULL,
    pesan        VARCHAR(1000) NOT NULL DEFAULT '',
    tanggal      DATETIME      NOT NULL,
    flg          CHAR(1)       NOT NULL DEFAULT 'N',
    KEY ix_disposisi_surat (jenis_surat, surat_id)
);

DELIMITER //

-- One step in the layout of its letter type: each module defines sp_detail_disposisi_<jenis>.
CREATE PROCEDURE sp_detail_disposisi_surat(IN p_disposisi_id INT)
BEGIN
    DECLARE v_jenis CHAR(2);
    SELECT jenis_surat INTO v_jenis FROM disposisi WHERE disposisi_id = p_disposisi_id;
    IF v_jenis = 'SM' THEN
        CALL sp_detail_disposisi_sm(p_disposisi_id);
    ELSEIF v_jenis = 'SK' THEN
        CALL sp_detail_disposisi_sk(p_disposisi_id);
    ELSEIF v_jenis = 'SH' THEN
        CALL sp_detail_disposisi_sh(p_disposisi_id);
    ELSEIF v_jenis = 'SL' THEN
        CALL sp_detail_disposisi_sl(p_disposisi_id);
    END IF;
END //

-- Routing history of one letter (p_jenis_surat SM/SK/SH/SL), oldest step first; p_long_date '1'
-- writes the month's name.
CREATE PROCEDURE sp_list_riwayat_surat_by_id(IN p_surat_id INT, IN p_jenis_surat VARCHAR(2), IN p_long_date CHAR(1))
BEGIN
    SELECT d.disposisi_id, d.pengirim_id, d.flg,
           DATE_FORMAT(d.tanggal, IF(p_long_date = '1', '%d %M %Y %H:%i', '%d/%m/%Y %H:%i')) AS 'Tanggal',
           pk.nama_lengkap AS 'Pengirim', pn.nama_lengkap AS 'Penerima', d.pesan AS 'Pesan',
           CASE d.flg WHEN 'N' THEN 'BELUM DIBACA' WHEN 'R' THEN 'DIBACA' WHEN 'F' THEN 'DITERUSKAN' ELSE d.flg END AS 'Status'
      FROM disposisi d
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.surat_id = p_surat_id AND d.jenis_surat = p_jenis_surat
     ORDER BY d.disposisi_id;
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Surat khusus / multi dokumen: one header, many PDFs, each to be signed by its pegawai (issue #10)
-- surat_khusus.flg: 'N' new, 'P' sent, 'S' every file signed; surat_khusus_files.flg: 'N' unsigned,
-- 'A' signed. Sign box: page (0 = first) and x, y points from the page's left and bottom edges.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE surat_khusus (
    surat_id      INT AUTO_INCREMENT PRIMARY KEY,
    user_id       INT          NOT NULL,
    tanggal_surat DATE         NOT NULL,
    ket           VARCHAR(500) NOT NULL,
    sign_page     SMALLINT     NOT NULL DEFAULT 0,
    sign_xaxis    SMALLINT     NOT NULL DEFAULT 0,
    sign_yaxis    SMALLINT     NOT NULL DEFAULT 0,
    sign_width    SMALLINT     NOT NULL DEFAULT 0,
    sign_height   SMALLINT     NOT NULL DEFAULT 0,
    qr_page       SMALLINT     NOT NULL DEFAULT 0,
    qr_xaxis      SMALLINT     NOT NULL DEFAULT 0,
    qr_yaxis      SMALLINT     NOT NULL DEFAULT 0,
    qr_size       SMALLINT     NOT NULL DEFAULT 0,
    flg           CHAR(1)      NOT NULL DEFAULT 'N'
);

-- Written by the API (suratkhusus/simpan); the PDF is kept as suratkhusus/{nama_file}.
CREATE TABLE surat_khusus_files (
    file_id   INT AUTO_INCREMENT PRIMARY KEY,
    surat_id  INT          NOT NULL,
    user_id   INT          NOT NULL,
    uuid      VARCHAR(40)  NOT NULL,
    nama_file VARCHAR(100) NOT NULL,
    ket       VARCHAR(150) NOT NULL DEFAULT '',
    tanggal   DATETIME     NOT NULL,
    flg       CHAR(1)      NOT NULL DEFAULT 'N',
    KEY ix_surat_khusus_files (surat_id)
);

DELIMITER //

-- The letters the user made.
CREATE PROCEDURE sp_list_surat_khusus(IN p_user_id INT)
BEGIN
    SELECT s.surat_id, DATE_FORMAT(s.tanggal_surat, '%d/%m/%Y') AS 'Tanggal', s.ket AS 'Keterangan',
           (SELECT COUNT(*) FROM surat_khusus_files f WHERE f.surat_id = s.surat_id) AS 'Jumlah File',
           CASE s.flg WHEN 'N' THEN 'BARU' WHEN 'P' THEN 'DIKIRIM' WHEN 'S' THEN 'SELESAI SIGN' ELSE s.flg END AS 'Status',
           s.flg
      FROM surat_khusus s
     WHERE s.user_id = p_user_id
     ORDER BY s.tanggal_surat DESC, s.surat_id DESC;
END //

CREATE PROCEDURE sp_save_surat_khusus(IN p_user_id INT, IN p_tanggal VARCHAR(10), IN p_ket VARCHAR(500),
    IN p_sign_page INT, IN p_sign_xaxis INT, IN p_sign_yaxis INT, IN p_sign_width INT, IN p_sign_height INT,
    IN p_qr_page INT, IN p_qr_xaxis INT, IN p_qr_yaxis INT, IN p_qr_size INT)
BEGIN
    INSERT INTO surat_khusus (user_id, tanggal_surat, ket, sign_page, sign_xaxis, sign_yaxis, sign_width, sign_height,
                              qr_page, qr_xaxis, qr_yaxis, qr_size, flg)
    VALUES (p_user_id, p_tanggal, p_ket, p_sign_page, p_sign_xaxis, p_sign_yaxis, p_sign_width, p_sign_height,
            p_qr_page, p_qr_xaxis, p_qr_yaxis, p_qr_size, 'N');
END //

-- Columns 0, 1 and 3 name a downloaded file ("{0}-{1}-{3}.pdf"), column 2 is the file id.
CREATE PROCEDURE sp_list_surat_khusus_files(IN p_surat_id INT)
BEGIN
    SELECT DATE_FORMAT(f.tanggal, '%Y-%m-%d') AS 'Tanggal', p.nama_lengkap AS 'Nama Pegawai', f.file_id,
           CAST(ROW_NUMBER() OVER (ORDER BY f.file_id) AS INT) AS 'No', f.user_id, f.uuid, f.ket AS 'Keterangan',
           IF(f.flg = 'A', 'SUDAH SIGN', 'BELUM SIGN') AS 'Status', f.flg
      FROM surat_khusus_files f
      JOIN pegawai p ON p.user_id = f.user_id
     WHERE f.surat_id = p_surat_id
     ORDER BY f.file_id;
END //

-- Sends the letter: the first routing step, from the maker to the chosen penerima.
CREATE PROCEDURE sp_save_kirim_surat_khusus(IN p_user_id INT, IN p_surat_id INT, IN p_penerima_id INT)
BEGIN
    INSERT INTO disposisi (jenis_surat, surat_id, pengirim_id, penerima_id, pesan, tanggal, flg)
    VALUES ('SH', p_surat_id, p_user_id, p_penerima_id, '', NOW(), 'N');
    UPDATE surat_khusus SET flg = 'P' WHERE surat_id = p_surat_id AND flg = 'N';
END //

-- p_jenis_disposisi '0': the steps the user received, else the steps he sent.
CREATE PROCEDURE sp_list_disposisi_surat_khusus(IN p_user_id INT, IN p_jenis_disposisi VARCHAR(2))
BEGIN
    SELECT d.disposisi_id, d.surat_id, d.flg, DATE_FORMAT(d.tanggal, '%d/%m/%Y %H:%i') AS 'Tanggal',
           pk.nama_lengkap AS 'Pengirim', pn.nama_lengkap AS 'Penerima', s.ket AS 'Keterangan', d.pesan AS 'Pesan',
           CASE d.flg WHEN 'N' THEN 'BELUM DIBACA' WHEN 'R' THEN 'DIBACA' WHEN 'F' THEN 'DITERUSKAN' ELSE d.flg END AS 'Status'
      FROM disposisi d
      JOIN surat_khusus s ON s.surat_id = d.surat_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.jenis_surat = 'SH'
       AND IF(p_jenis_disposisi = '0', d.penerima_id, d.pengirim_id) = p_user_id
     ORDER BY d.disposisi_id DESC;
END //

-- The multi-document layout of sp_detail_disposisi_surat (column 12 is not read).
CREATE PROCEDURE sp_detail_disposisi_sh(IN p_disposisi_id INT)
BEGIN
    SELECT DATE_FORMAT(d.tanggal, '%d/%m/%Y %H:%i'), pk.nama_lengkap, pn.nama_lengkap,
           DATE_FORMAT(s.tanggal_surat, '%d/%m/%Y'), s.ket, d.pesan, d.pengirim_id, d.penerima_id,
           pk.grup, pn.grup, d.flg, s.flg, d.jenis_surat, s.surat_id
      FROM disposisi d
      JOIN surat_khusus s ON s.surat_id = d.surat_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.disposisi_id = p_disposisi_id;
END //

-- Forwards a step: it becomes 'F' and a new step of the same letter goes to p_penerima_id.
CREATE PROCEDURE sp_save_disposisi_surat_khusus(IN p_disposisi_id INT, IN p_pengirim_id INT, IN p_penerima_id INT,
    IN p_pesan VARCHAR(1000))
BEGIN
    UPDATE disposisi SET flg = 'F' WHERE disposisi_id = p_disposisi_id;
    INSERT INTO disposisi (jenis_surat, surat_id, pengirim_id, penerima_id, pesan, tanggal, flg)
    SELECT 'SH', surat_id, p_pengirim_id, p_penerima_id, p_pesan, NOW(), 'N'
      FROM disposisi WHERE disposisi_id = p_disposisi_id;
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- Kenpa (promotion letters): a batch of PDFs, each to be signed by its pegawai, routed in
-- disposisi_kenpa (issue #11). Signed at the 'SP' box of sign_settings.
-- kenpa.flg: 'N' new, 'P' sent, 'S' every file signed; kenpa_file.flg: 'N' unsigned, 'S' signed.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE kenpa (
    kenpa_id INT AUTO_INCREMENT PRIMARY KEY,
    tanggal  DATE         NOT NULL,
    ket      VARCHAR(500) NOT NULL,
    flg      CHAR(1)      NOT NULL DEFAULT 'N'
);

-- Written by the API (kenpa/simpan); the PDF is kept as kenpa/{nama_file}.
CREATE TABLE kenpa_file (
    file_id   INT AUTO_INCREMENT PRIMARY KEY,
    kenpa_id  INT          NOT NULL,
    user_id   INT          NOT NULL,
    uuid      VARCHAR(40)  NOT NULL,
    nama_file VARCHAR(100) NOT NULL,
    ket       VARCHAR(150) NOT NULL DEFAULT '',
    tanggal   DATETIME     NOT NULL,
    flg       CHAR(1)      NOT NULL DEFAULT 'N',
    KEY ix_kenpa_file (kenpa_id)
);

-- flg: 'N' new, 'R' read, 'F' forwarded (a next step exists).
CREATE TABLE disposisi_kenpa (
    disposisi_id INT AUTO_INCREMENT PRIMARY KEY,
    kenpa_id     INT           NOT NULL,
    pengirim_id  INT           NOT NULL,
    penerima_id  INT           NOT NULL,
    pesan        VARCHAR(1000) NOT NULL DEFAULT '',
    tanggal      DATETIME      NOT NULL,
    flg          CHAR(1)       NOT NULL DEFAULT 'N',
    KEY ix_disposisi_kenpa (kenpa_id)
);

DELIMITER //

CREATE PROCEDURE sp_list_kenpa()
BEGIN
    SELECT k.kenpa_id, DATE_FORMAT(k.tanggal, '%d/%m/%Y') AS 'Tanggal', k.ket AS 'Keterangan',
           (SELECT COUNT(*) FROM kenpa_file f WHERE f.kenpa_id = k.kenpa_id) AS 'Jumlah File',
           CASE k.flg WHEN 'N' THEN 'BARU' WHEN 'P' THEN 'DIKIRIM' WHEN 'S' THEN 'SELESAI SIGN' ELSE k.flg END AS 'Status',
           k.flg
      FROM kenpa k
     ORDER BY k.tanggal DESC, k.kenpa_id DESC;
END //

-- Columns 0, 1 and 3 name a downloaded file ("{0}-{1}-{3}.pdf"), column 2 is the file id.
CREATE PROCEDURE sp_list_kenpa_files(IN p_kenpa_id INT)
BEGIN
    SELECT DATE_FORMAT(f.tanggal, '%Y-%m-%d') AS 'Tanggal', p.nama_lengkap AS 'Nama Pegawai', f.file_id,
           CAST(ROW_NUMBER() OVER (ORDER BY f.file_id) AS INT) AS 'No', f.user_id, f.uuid, f.ket AS 'Keterangan',
           IF(f.flg = 'S', 'SUDAH SIGN', 'BELUM SIGN') AS 'Status'
      FROM kenpa_file f
      JOIN pegawai p ON p.user_id = f.user_id
     WHERE f.kenpa_id = p_kenpa_id
     ORDER BY f.file_id;
END //

-- Sends the batch: the first routing step, from the sender to the chosen penerima.
CREATE PROCEDURE sp_save_kirim_kenpa(IN p_user_id INT, IN p_kenpa_id INT, IN p_penerima_id INT)
BEGIN
    INSERT INTO disposisi_kenpa (kenpa_id, pengirim_id, penerima_id, pesan, tanggal, flg)
    VALUES (p_kenpa_id, p_user_id, p_penerima_id, '', NOW(), 'N');
    UPDATE kenpa SET flg = 'P' WHERE kenpa_id = p_kenpa_id AND flg = 'N';
END //

-- p_jenis_disposisi '0': the steps the user received, else the steps he sent; surat_id is the kenpa.
CREATE PROCEDURE sp_list_disposisi_kenpa(IN p_user_id INT, IN p_jenis_disposisi VARCHAR(2))
BEGIN
    SELECT d.disposisi_id, d.kenpa_id AS surat_id, d.flg, DATE_FORMAT(d.tanggal, '%d/%m/%Y %H:%i') AS 'Tanggal',
           pk.nama_lengkap AS 'Pengirim', pn.nama_lengkap AS 'Penerima', k.ket AS 'Keterangan', d.pesan AS 'Pesan',
           CASE d.flg WHEN 'N' THEN 'BELUM DIBACA' WHEN 'R' THEN 'DIBACA' WHEN 'F' THEN 'DITERUSKAN' ELSE d.flg END AS 'Status'
      FROM disposisi_kenpa d
      JOIN kenpa k ON k.kenpa_id = d.kenpa_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE IF(p_jenis_disposisi = '0', d.penerima_id, d.pengirim_id) = p_user_id
     ORDER BY d.disposisi_id DESC;
END //

-- Column 12 is not read.
CREATE PROCEDURE sp_detail_disposisi_kenpa(IN p_disposisi_id INT)
BEGIN
    SELECT DATE_FORMAT(d.tanggal, '%d/%m/%Y %H:%i'), pk.nama_lengkap, pn.nama_lengkap,
           DATE_FORMAT(k.tanggal, '%d/%m/%Y'), k.ket, d.pesan, d.pengirim_id, d.penerima_id,
           pk.grup, pn.grup, d.flg, k.flg, 'SP', k.kenpa_id
      FROM disposisi_kenpa d
      JOIN kenpa k ON k.kenpa_id = d.kenpa_id
      JOIN pegawai pk ON pk.user_id = d.pengirim_id
      JOIN pegawai pn ON pn.user_id = d.penerima_id
     WHERE d.disposisi_id = p_disposisi_id;
END //

-- Forwards a step: it becomes 'F' and a new step of the same batch goes to p_penerima_id.
CREATE PROCEDURE sp_save_disposisi_kenpa(IN p_disposisi_id INT, IN p_pengirim_id INT, IN p_penerima_id INT,
    IN p_pesan VARCHAR(1000))
BEGIN
    UPDATE disposisi_kenpa SET flg = 'F' WHERE disposisi_id = p_disposisi_id;
    INSERT INTO disposisi_kenpa (kenpa_id, pengirim_id, penerima_id, pesan, tanggal, flg)
    SELECT kenpa_id, p_pengirim_id, p_penerima_id, p_pesan, NOW(), 'N'
      FROM disposisi_kenpa WHERE disposisi_id = p_disposisi_id;
END //

DELIMITER ;
