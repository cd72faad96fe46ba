-- Conversions used by the generic procedures (20_procs_*.sql) on the keys and filters that the
-- business-rule classes pass as text (Consultar/Existe/Excluir add "@" + key with keys[key].ToString()).
DELIMITER $$

-- Text date of the callers to DATETIME: "01/01/2024", "10/12/2024 13:05:00" (day first, as the program
-- writes them; month first when the second number cannot be a month, "12/31/2024 11:00:00 PM") or ISO
-- "2024-12-10 00:00:00"; anything else is no date (NULL).
DROP FUNCTION IF EXISTS ix_data$$
CREATE FUNCTION ix_data(valor VARCHAR(255)) RETURNS DATETIME
DETERMINISTIC
BEGIN
  DECLARE data VARCHAR(255);
  DECLARE hora VARCHAR(255) DEFAULT '';
  DECLARE ano INT;
  DECLARE mes INT;
  DECLARE dia INT;
  DECLARE troca INT;
  DECLARE resultado DATETIME;
  SET valor = TRIM(valor);
  IF valor IS NULL OR valor = '' THEN
    RETURN NULL;
  END IF;
  IF LOCATE(' ', valor) > 0 THEN
    SET hora = TRIM(SUBSTRING(valor, LOCATE(' ', valor) + 1));
  END IF;
  SET data = SUBSTRING_INDEX(valor, ' ', 1);
  IF data REGEXP '^[0-9]{1,2}/[0-9]{1,2}/[0-9]{4}$' THEN
    SET dia = SUBSTRING_INDEX(data, '/', 1);
    SET mes = SUBSTRING_INDEX(SUBSTRING_INDEX(data, '/', 2), '/', -1);
    SET ano = SUBSTRING_INDEX(data, '/', -1);
    IF mes > 12 THEN
      SET troca = dia; SET dia = mes; SET mes = troca;
    END IF;
  ELSEIF data REGEXP '^[0-9]{4}-[0-9]{1,2}-[0-9]{1,2}$' THEN
    SET ano = SUBSTRING_INDEX(data, '-', 1);
    SET mes = SUBSTRING_INDEX(SUBSTRING_INDEX(data, '-', 2), '-', -1);
    SET dia = SUBSTRING_INDEX(data, '-', -1);
    SET hora = SUBSTRING_INDEX(hora, '.', 1);
  ELSE
    RETURN NULL;
  END IF;
  IF ano < 1000 OR mes < 1 OR mes > 12 OR dia < 1 OR dia > DAY(LAST_DAY(MAKEDATE(ano, 1) + INTERVAL (mes - 1) MONTH)) THEN
    RETURN NULL;
  END IF;
  SET resultado = MAKEDATE(ano, 1) + INTERVAL (mes - 1) MONTH + INTERVAL (dia - 1) DAY;
  IF hora REGEXP '^([01]?[0-9]|2[0-3]):[0-5][0-9](:[0-5][0-9])?' THEN
    SET resultado = ADDTIME(resultado, SUBSTRING_INDEX(hora, ' ', 1));
    IF hora LIKE '%PM' AND HOUR(resultado) < 12 THEN
      SET resultado = resultado + INTERVAL 12 HOUR;
    ELSEIF hora LIKE '%AM' AND HOUR(resultado) = 12 THEN
      SET resultado = resultado - INTERVAL 12 HOUR;
    END IF;
  END IF;
  RETURN resultado;
END$$

-- Text flag of the callers ("True"/"False", "1"/"0") to 1/0; anything else is NULL.
DROP FUNCTION IF EXISTS ix_bit$$
CREATE FUNCTION ix_bit(valor VARCHAR(255)) RETURNS TINYINT
DETERMINISTIC
BEGIN
  IF valor IS NULL OR TRIM(valor) = '' THEN
    RETURN NULL;
  END IF;
  IF LOWER(TRIM(valor)) = 'true' THEN
    RETURN 1;
  END IF;
  IF LOWER(TRIM(valor)) = 'false' THEN
    RETURN 0;
  END IF;
  IF TRIM(valor) REGEXP '^-?[0-9]+$' THEN
    RETURN TRIM(valor) <> '0';
  END IF;
  RETURN NULL;
END$$

DELIMITER ;
