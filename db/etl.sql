CREATE TABLE IF NOT EXISTS `de_data_explorer` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `de_index_uniformity` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_account` (
    `account_id` bigint unsigned NOT NULL,
    `account_name` longtext CHARACTER SET utf8mb4 NULL,
    `nick_name` longtext CHARACTER SET utf8mb4 NULL,
    `password` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`account_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_provider` (
    `id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `url` longtext CHARACTER SET utf8mb4 NULL,
    `mark` longtext CHARACTER SET utf8mb4 NULL,
    `data_flow` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_table_field_remark_data` (
    `data_table_field_remark_data_id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `table_query` longtext CHARACTER SET utf8mb4 NULL,
    `data` longtext CHARACTER SET utf8mb4 NULL,
    `type` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`data_table_field_remark_data_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_table_join_query` (
    `data_table_join_query_id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `content` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`data_table_join_query_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_warehouse` (
    `id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `mark` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_encode_param_combination` (
    `encode_param_combination_id` bigint unsigned NOT NULL,
    `combination_name` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`encode_param_combination_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_encode_param_type` (
    `encode_param_type_id` bigint unsigned NOT NULL,
    `TypeName` longtext CHARACTER SET utf8mb4 NULL,
    `Content` longtext CHARACTER SET utf8mb4 NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `mark` longtext CHARACTER SET utf8mb4 NULL,
    `sort_order` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`encode_param_type_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_encode_series` (
    `encode_series_id` bigint unsigned NOT NULL,
    `series_name` longtext CHARACTER SET utf8mb4 NULL,
    `remark` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`encode_series_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_eval_mode_type` (
    `eval_mode_type_id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`eval_mode_type_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_mongo_db_host` (
    `host_id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `comment` longtext CHARACTER SET utf8mb4 NULL,
    `host` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`host_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_purview_menu` (
    `menu_id` bigint unsigned NOT NULL,
    `parent_menu_id` bigint unsigned NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `type` tinyint NOT NULL,
    `icon` longtext CHARACTER SET utf8mb4 NULL,
    `area` longtext CHARACTER SET utf8mb4 NULL,
    `controller` longtext CHARACTER SET utf8mb4 NULL,
    `action` longtext CHARACTER SET utf8mb4 NULL,
    `order` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`menu_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_role` (
    `role_id` bigint unsigned NOT NULL,
    `role_name` longtext CHARACTER SET utf8mb4 NULL,
    `remark` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`role_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_schema_change` (
    `id` bigint unsigned NOT NULL,
    `schema` longtext CHARACTER SET utf8mb4 NULL,
    `action` longtext CHARACTER SET utf8mb4 NULL,
    `table` longtext CHARACTER SET utf8mb4 NULL,
    `sql` longtext CHARACTER SET utf8mb4 NULL,
    `checked` tinyint(1) NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_table_task_tag` (
    `table_task_tag_id` bigint unsigned NOT NULL,
    `short_name` longtext CHARACTER SET utf8mb4 NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`table_task_tag_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_task_category` (
    `id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_transition_handle_type` (
    `handle_type_id` bigint unsigned NOT NULL,
    `handle_type_name` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`handle_type_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_unit` (
    `id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `mark` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_universal_workflow` (
    `workflow_id` bigint unsigned NOT NULL,
    `universal_id` longtext CHARACTER SET utf8mb4 NULL,
    `type` int NOT NULL,
    `status` int NOT NULL,
    `creator_id` bigint unsigned NOT NULL,
    `creator_name` longtext CHARACTER SET utf8mb4 NULL,
    `remark` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_etl_universal_workflow` PRIMARY KEY (`workflow_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `de_index_category` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `mark` longtext CHARACTER SET utf8mb4 NULL,
    `parent_id` bigint unsigned NULL,
    `order` int NOT NULL,
    `data_explorer_id` bigint unsigned NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `de_index_template` (
    `id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `mark` longtext CHARACTER SET utf8mb4 NULL,
    `order` int NOT NULL,
    `creator_id` int unsigned NOT NULL,
    `data_explorer_id` bigint unsigned NULL,
    `is_public` tinyint NULL,
    `is_chart` tinyint NULL,
    `chart_option` longtext CHARACTER SET utf8mb4 NULL,
    `targets` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_base` (
    `id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `comment` longtext CHARACTER SET utf8mb4 NULL,
    `host` longtext CHARACTER SET utf8mb4 NULL,
    `read_port` int NULL,
    `write_port` int NULL,
    `ck_host` longtext CHARACTER SET utf8mb4 NULL,
    `ck_port` int NULL,
    `data_flow` int NOT NULL,
    `data_provider_id` bigint unsigned NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_table_category` (
    `id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `parent_id` bigint unsigned NULL,
    `dw_id` bigint unsigned NULL,
    `order` int NOT NULL,
    `is_event` tinyint NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_encode_param` (
    `encode_param_id` bigint unsigned NOT NULL,
    `encode_param_combination_id` bigint unsigned NULL,
    `encode_param_type_id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `value` longtext CHARACTER SET utf8mb4 NULL,
    `is_target` tinyint NOT NULL,
    `is_time` tinyint NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`encode_param_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_eval_mode` (
    `id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `mode` longtext CHARACTER SET utf8mb4 NULL,
    `eval_mode_type_id` bigint unsigned NULL,
    `content` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_mongo_db` (
    `id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `comment` longtext CHARACTER SET utf8mb4 NULL,
    `host_id` bigint unsigned NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_account_role` (
    `account_id` bigint unsigned NOT NULL,
    `role_id` bigint unsigned NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`account_id`, `role_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_role_purview_menu` (
    `menu_id` bigint unsigned NOT NULL,
    `role_id` bigint unsigned NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`role_id`, `menu_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_task` (
    `id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `desc` longtext CHARACTER SET utf8mb4 NULL,
    `exec_date` int NOT NULL,
    `interval` longtext CHARACTER SET utf8mb4 NULL,
    `task_category_id` bigint unsigned NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_transition_handle` (
    `handle_id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `handle_type_id` bigint unsigned NOT NULL,
    `content` longtext CHARACTER SET utf8mb4 NULL,
    `parameters` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`handle_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_encode` (
    `code` varchar(255) CHARACTER SET utf8mb4 NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `ShortName` longtext CHARACTER SET utf8mb4 NULL,
    `ReportName` longtext CHARACTER SET utf8mb4 NULL,
    `ThemeType` int NULL,
    `Format` longtext CHARACTER SET utf8mb4 NULL,
    `mark` longtext CHARACTER SET utf8mb4 NULL,
    `content` longtext CHARACTER SET utf8mb4 NULL,
    `Ignore` tinyint NOT NULL,
    `MainTablePriority` int NOT NULL,
    `UnitId` bigint unsigned NULL,
    `DataProviderId` bigint unsigned NULL,
    `IsCustom` tinyint NOT NULL,
    `Version` int NOT NULL,
    `Checked` tinyint NOT NULL,
    `Algorithm` longtext CHARACTER SET utf8mb4 NULL,
    `RigidConditions` longtext CHARACTER SET utf8mb4 NULL,
    `Wiki` longtext CHARACTER SET utf8mb4 NULL,
    `CurrentStatus` int NOT NULL,
    `EncodeParamCombinationId` bigint unsigned NULL,
    `Type` int NOT NULL,
    `BaseCode` longtext CHARACTER SET utf8mb4 NULL,
    `IsDelete` tinyint NOT NULL,
    `active` tinyint NOT NULL DEFAULT 1,
    `CreateDate` datetime(6) NOT NULL,
    `LastUpdate` datetime(6) NULL,
    CONSTRAINT `PRIMARY` PRIMARY KEY (`code`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_eval_data` (
    `id` bigint unsigned NOT NULL,
    `desc` longtext CHARACTER SET utf8mb4 NULL,
    `eval_mode_id` bigint unsigned NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_mongo_collection` (
    `id` bigint unsigned NOT NULL,
    `comment` longtext CHARACTER SET utf8mb4 NULL,
    `collection_name` longtext CHARACTER SET utf8mb4 NULL,
    `unique_key` longtext CHARACTER SET utf8mb4 NULL,
    `data_count` int NOT NULL,
    `not_checked_amount` int NOT NULL,
    `not_deployed_amount` int NOT NULL,
    `db_id` bigint unsigned NULL,
    `type` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_encode_category` (
    `code` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `mark` longtext CHARACTER SET utf8mb4 NULL,
    `parent_code` bigint unsigned NULL,
    `child_prefix` longtext CHARACTER SET utf8mb4 NULL,
    `is_data_table` tinyint NOT NULL DEFAULT 0,
    `join_table_id` bigint unsigned NULL,
    `is_custom` tinyint NOT NULL DEFAULT 0,
    `type` int NOT NULL DEFAULT 0,
    `slave_code` varchar(255) CHARACTER SET utf8mb4 NULL,
    `order` int NOT NULL,
    `encode_series_id` bigint unsigned NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`code`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_encode_wiki` (
    `wiki_id` bigint unsigned NOT NULL,
    `encode` varchar(255) CHARACTER SET utf8mb4 NULL,
    `content` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_etl_encode_wiki` PRIMARY KEY (`wiki_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_encode_work_flow` (
    `work_flow_id` bigint unsigned NOT NULL,
    `remark` longtext CHARACTER SET utf8mb4 NULL,
    `status` int NOT NULL,
    `encode` varchar(255) CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PK_etl_encode_work_flow` PRIMARY KEY (`work_flow_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_table` (
    `id` bigint unsigned NOT NULL,
    `table_name` longtext CHARACTER SET utf8mb4 NULL,
    `comment` longtext CHARACTER SET utf8mb4 NULL,
    `mongo_collection_id` bigint unsigned NULL,
    `data_count` int NOT NULL,
    `data_base_id` bigint unsigned NULL,
    `view_from_table_id` bigint unsigned NULL,
    `data_provider_id` bigint unsigned NULL,
    `eval_origin_table_id` bigint unsigned NULL,
    `data_table_join_query_id` bigint unsigned NULL,
    `desc` longtext CHARACTER SET utf8mb4 NULL,
    `origin_doc_url` longtext CHARACTER SET utf8mb4 NULL,
    `filter_target_key` longtext CHARACTER SET utf8mb4 NULL,
    `physical_structure_lock` tinyint NOT NULL,
    `current_status` int NOT NULL,
    `source_type` int NOT NULL,
    `type` int NOT NULL,
    `target_type` int NULL,
    `target_row_type` int NOT NULL,
    `series` int NULL,
    `calculate_type` int NULL,
    `is_event_data_source` tinyint NOT NULL,
    `is_event` tinyint NOT NULL,
    `is_event_f9` tinyint NOT NULL,
    `query_db_type` int NOT NULL,
    `event_data_relation` int NULL,
    `event_data_relation_f9` int NULL,
    `deploy_views_setting` longtext CHARACTER SET utf8mb4 NULL,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    `is_delete` tinyint NOT NULL DEFAULT 0,
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_encode_category_encode` (
    `code` varchar(255) CHARACTER SET utf8mb4 NOT NULL,
    `category_code` bigint unsigned NOT NULL,
    `order` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`code`, `category_code`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `de_index_param_combination` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `data_table_id` bigint unsigned NULL,
    `type` tinyint NOT NULL,
    `data_explorer_id` bigint unsigned NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_calculate_table` (
    `calculate_table_id` bigint unsigned NOT NULL,
    `TableId` bigint unsigned NOT NULL,
    `OriginTableId` bigint unsigned NOT NULL,
    `CalculateType` int NOT NULL,
    `Remark` longtext CHARACTER SET utf8mb4 NULL,
    `Param` longtext CHARACTER SET utf8mb4 NULL,
    `data_explorer_id` bigint unsigned NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `table_type` int NOT NULL,
    `universal_workflow_type_id` bigint unsigned NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`calculate_table_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_table_adjunctive_field` (
    `id` bigint unsigned NOT NULL,
    `data_table_id` bigint unsigned NOT NULL,
    `adjunctive_data_table` longtext CHARACTER SET utf8mb4 NULL,
    `index` int NOT NULL,
    `field_name` longtext CHARACTER SET utf8mb4 NULL,
    `comment` longtext CHARACTER SET utf8mb4 NULL,
    `sql` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_table_field_category` (
    `field_category_id` bigint unsigned NOT NULL,
    `data_table_id` bigint unsigned NOT NULL,
    `field_category_name` longtext CHARACTER SET utf8mb4 NULL,
    `order` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`field_category_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_table_field_screen` (
    `data_table_field_screen_id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `content` longtext CHARACTER SET utf8mb4 NULL,
    `items` longtext CHARACTER SET utf8mb4 NULL,
    `type` int NOT NULL,
    `data_table_id` bigint unsigned NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`data_table_field_screen_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_table_task` (
    `data_table_task_id` bigint unsigned NOT NULL,
    `data_table_id` bigint unsigned NOT NULL,
    `account_id` bigint unsigned NOT NULL,
    `remark` longtext CHARACTER SET utf8mb4 NULL,
    `status` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`data_table_task_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_table_task_tag` (
    `data_table_task_tag_id` bigint unsigned NOT NULL,
    `data_table_id` bigint unsigned NOT NULL,
    `table_task_tag_id` bigint unsigned NOT NULL,
    `account_id` bigint unsigned NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`data_table_task_tag_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_table_category_data_table` (
    `id` bigint unsigned NOT NULL,
    `data_table_id` bigint unsigned NOT NULL,
    `table_category_id` bigint unsigned NOT NULL,
    `order` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_task_transition_table` (
    `id` bigint unsigned NOT NULL,
    `task_id` bigint unsigned NOT NULL,
    `data_table_id` bigint unsigned NOT NULL,
    `job_id` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_transition_data_log` (
    `id` bigint unsigned NOT NULL,
    `message` longtext CHARACTER SET utf8mb4 NULL,
    `exception_detail` longtext CHARACTER SET utf8mb4 NULL,
    `update` int NOT NULL,
    `add` int NOT NULL,
    `data_table_id` bigint unsigned NOT NULL,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_transition_table_setting` (
    `id` bigint unsigned NOT NULL,
    `filter` longtext CHARACTER SET utf8mb4 NULL,
    `origin_table_id` bigint unsigned NOT NULL,
    `data_table_id` bigint unsigned NULL,
    `process` longtext CHARACTER SET utf8mb4 NULL,
    `is_clear_head_space` tinyint NOT NULL DEFAULT 0,
    `is_clear_space` tinyint NOT NULL DEFAULT 0,
    `is_negative` tinyint NOT NULL DEFAULT 0,
    `is_start_conversion` tinyint NOT NULL DEFAULT 0,
    `start_read_head_row` int NOT NULL DEFAULT 0,
    `is_replace_data` tinyint NOT NULL DEFAULT 0,
    `is_handle_negative_and_point_data` tinyint NOT NULL DEFAULT 0,
    `error_data_handle_type` int NOT NULL DEFAULT 0,
    `insert_batch_size` int NOT NULL DEFAULT 0,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_table_field` (
    `id` bigint unsigned NOT NULL,
    `collection_field_name` longtext CHARACTER SET utf8mb4 NULL,
    `field_name` longtext CHARACTER SET utf8mb4 NULL,
    `field_type` longtext CHARACTER SET utf8mb4 NULL,
    `comment` longtext CHARACTER SET utf8mb4 NULL,
    `is_unique_key` tinyint(1) NOT NULL,
    `is_index` tinyint(1) NOT NULL,
    `is_may_calculate` tinyint(1) NOT NULL,
    `is_sorting` tinyint(1) NOT NULL,
    `is_not_null` tinyint(1) NOT NULL,
    `if_main_table_use_level` tinyint(1) NOT NULL,
    `is_add_screen` tinyint(1) NOT NULL,
    `is_add_header` tinyint(1) NOT NULL,
    `is_target` tinyint(1) NOT NULL,
    `is_time` tinyint(1) NOT NULL,
    `target_type` int NULL,
    `sorting_values` longtext CHARACTER SET utf8mb4 NULL,
    `desc` longtext CHARACTER SET utf8mb4 NULL,
    `data_table_id` bigint unsigned NULL,
    `unit_id` bigint unsigned NULL,
    `copy_field_id` bigint unsigned NULL,
    `order` int NOT NULL,
    `default_value` longtext CHARACTER SET utf8mb4 NULL,
    `encode` varchar(255) CHARACTER SET utf8mb4 NULL,
    `eval_data_id` bigint unsigned NULL,
    `handle_id` bigint unsigned NULL,
    `data_table_field_screen_id` bigint unsigned NULL,
    `data_table_adjunctive_field_id` bigint unsigned NULL,
    `type` int NOT NULL,
    `parent_id` bigint unsigned NULL,
    `field_category_id` bigint unsigned NULL,
    `data_table_field_remark_data_id` bigint unsigned NULL,
    `value_type` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_table_task_todo` (
    `data_table_task_todo_id` bigint unsigned NOT NULL,
    `data_table_task_id` bigint unsigned NOT NULL,
    `account_id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `remark` longtext CHARACTER SET utf8mb4 NULL,
    `status` tinyint NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`data_table_task_todo_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `de_index` (
    `id` bigint unsigned NOT NULL,
    `code` longtext CHARACTER SET utf8mb4 NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `abbr_name` longtext CHARACTER SET utf8mb4 NULL,
    `report_name` longtext CHARACTER SET utf8mb4 NULL,
    `format` int NOT NULL,
    `fixation_condition` longtext CHARACTER SET utf8mb4 NULL,
    `order` longtext CHARACTER SET utf8mb4 NULL,
    `mark` longtext CHARACTER SET utf8mb4 NULL,
    `unit_id` bigint unsigned NULL,
    `sql` longtext CHARACTER SET utf8mb4 NULL,
    `sql_query_db_type` int NULL,
    `wiki` longtext CHARACTER SET utf8mb4 NULL,
    `current_status` int NOT NULL,
    `constant` longtext CHARACTER SET utf8mb4 NULL,
    `index_param_combination_id` bigint unsigned NULL,
    `index_uniformity_id` bigint unsigned NULL,
    `field_id` bigint unsigned NULL,
    `type` int NOT NULL,
    `stock_type` int NULL,
    `data_type` int NOT NULL,
    `query_merge_type` int NULL,
    `display_power_number` bigint NOT NULL,
    `power_number` bigint NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `de_index_param` (
    `id` bigint unsigned NOT NULL,
    `index_param_combination_id` bigint unsigned NOT NULL,
    `name` longtext CHARACTER SET utf8mb4 NULL,
    `field_name` longtext CHARACTER SET utf8mb4 NULL,
    `default_value` longtext CHARACTER SET utf8mb4 NULL,
    `type` int NOT NULL,
    `filter` longtext CHARACTER SET utf8mb4 NULL,
    `data_type` int NOT NULL,
    `field_id` bigint unsigned NULL,
    `target_type` int NULL,
    `condition_option` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_calculate_table_field` (
    `calculate_table_field_id` bigint unsigned NOT NULL,
    `calculate_table_id` bigint unsigned NOT NULL,
    `origin_field_id` bigint unsigned NULL,
    `field_id` bigint unsigned NOT NULL,
    `dimension` int NULL,
    `null_data_handle` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`calculate_table_field_id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_data_table_field_label` (
    `id` bigint unsigned NOT NULL,
    `data_table_field_id` bigint unsigned NOT NULL,
    `label_code` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_eval_data_table_field` (
    `id` bigint unsigned NOT NULL,
    `eval_data_id` bigint unsigned NOT NULL,
    `data_table_field_id` bigint unsigned NOT NULL,
    `param_name` longtext CHARACTER SET utf8mb4 NULL,
    `null_data_handle_type` tinyint NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `etl_transition_table_field_setting` (
    `id` bigint unsigned NOT NULL,
    `data_table_field_id` bigint unsigned NOT NULL,
    `origin_field_id` bigint unsigned NULL,
    `transition_handle_id` bigint unsigned NOT NULL,
    `origin_table_id` bigint unsigned NOT NULL,
    `transition_table_set_id` bigint unsigned NOT NULL,
    `desc` longtext CHARACTER SET utf8mb4 NULL,
    `parameters` longtext CHARACTER SET utf8mb4 NULL,
    `variant` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `de_index_category_index` (
    `id` bigint unsigned NOT NULL AUTO_INCREMENT,
    `index_id` bigint unsigned NOT NULL,
    `category_id` bigint unsigned NOT NULL,
    `order` int NOT NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE TABLE IF NOT EXISTS `de_index_template_index` (
    `id` bigint unsigned NOT NULL,
    `index_id` bigint unsigned NOT NULL,
    `index_alias` longtext CHARACTER SET utf8mb4 NULL,
    `is_sort_field` tinyint NULL,
    `sort_type` tinyint NULL,
    `template_id` bigint unsigned NOT NULL,
    `order` int NOT NULL,
    `unit_dimension` int NULL,
    `params` longtext CHARACTER SET utf8mb4 NULL,
    `is_delete` tinyint NOT NULL DEFAULT 0,
    `active` tinyint NOT NULL DEFAULT 1,
    `create_date` datetime(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    `last_update` datetime(6) NULL DEFAULT CURRENT_TIMESTAMP(6) ON UPDATE CURRENT_TIMESTAMP(6),
    CONSTRAINT `PRIMARY` PRIMARY KEY (`id`)
) CHARACTER SET=utf8mb4;

CREATE INDEX IF NOT EXISTS `IX_de_index_field_id` ON `de_index` (`field_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_index_param_combination_id` ON `de_index` (`index_param_combination_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_index_uniformity_id` ON `de_index` (`index_uniformity_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_unit_id` ON `de_index` (`unit_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_category_data_explorer_id` ON `de_index_category` (`data_explorer_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_category_parent_id` ON `de_index_category` (`parent_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_category_index_category_id` ON `de_index_category_index` (`category_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_category_index_index_id` ON `de_index_category_index` (`index_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_param_field_id` ON `de_index_param` (`field_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_param_index_param_combination_id` ON `de_index_param` (`index_param_combination_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_param_combination_data_explorer_id` ON `de_index_param_combination` (`data_explorer_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_param_combination_data_table_id` ON `de_index_param_combination` (`data_table_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_template_data_explorer_id` ON `de_index_template` (`data_explorer_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_template_index_index_id` ON `de_index_template_index` (`index_id`);

CREATE INDEX IF NOT EXISTS `IX_de_index_template_index_template_id` ON `de_index_template_index` (`template_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_account_role_role_id` ON `etl_account_role` (`role_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_calculate_table_data_explorer_id` ON `etl_calculate_table` (`data_explorer_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_calculate_table_OriginTableId` ON `etl_calculate_table` (`OriginTableId`);

CREATE UNIQUE INDEX IF NOT EXISTS `IX_etl_calculate_table_TableId` ON `etl_calculate_table` (`TableId`);

CREATE INDEX IF NOT EXISTS `IX_etl_calculate_table_universal_workflow_type_id` ON `etl_calculate_table` (`universal_workflow_type_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_calculate_table_field_calculate_table_id` ON `etl_calculate_table_field` (`calculate_table_id`);

CREATE UNIQUE INDEX IF NOT EXISTS `IX_etl_calculate_table_field_field_id` ON `etl_calculate_table_field` (`field_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_calculate_table_field_origin_field_id` ON `etl_calculate_table_field` (`origin_field_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_base_data_provider_id` ON `etl_data_base` (`data_provider_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_data_base_id` ON `etl_data_table` (`data_base_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_data_provider_id` ON `etl_data_table` (`data_provider_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_data_table_join_query_id` ON `etl_data_table` (`data_table_join_query_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_eval_origin_table_id` ON `etl_data_table` (`eval_origin_table_id`);

CREATE UNIQUE INDEX IF NOT EXISTS `IX_etl_data_table_mongo_collection_id` ON `etl_data_table` (`mongo_collection_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_view_from_table_id` ON `etl_data_table` (`view_from_table_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_adjunctive_field_data_table_id` ON `etl_data_table_adjunctive_field` (`data_table_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_field_copy_field_id` ON `etl_data_table_field` (`copy_field_id`);

CREATE UNIQUE INDEX IF NOT EXISTS `IX_etl_data_table_field_data_table_adjunctive_field_id` ON `etl_data_table_field` (`data_table_adjunctive_field_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_field_data_table_field_remark_data_id` ON `etl_data_table_field` (`data_table_field_remark_data_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_field_data_table_field_screen_id` ON `etl_data_table_field` (`data_table_field_screen_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_field_data_table_id` ON `etl_data_table_field` (`data_table_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_field_encode` ON `etl_data_table_field` (`encode`);

CREATE UNIQUE INDEX IF NOT EXISTS `IX_etl_data_table_field_eval_data_id` ON `etl_data_table_field` (`eval_data_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_field_field_category_id` ON `etl_data_table_field` (`field_category_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_field_handle_id` ON `etl_data_table_field` (`handle_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_field_unit_id` ON `etl_data_table_field` (`unit_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_field_category_data_table_id` ON `etl_data_table_field_category` (`data_table_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_field_label_data_table_field_id` ON `etl_data_table_field_label` (`data_table_field_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_field_screen_data_table_id` ON `etl_data_table_field_screen` (`data_table_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_task_data_table_id` ON `etl_data_table_task` (`data_table_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_task_tag_data_table_id` ON `etl_data_table_task_tag` (`data_table_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_task_tag_table_task_tag_id` ON `etl_data_table_task_tag` (`table_task_tag_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_data_table_task_todo_data_table_task_id` ON `etl_data_table_task_todo` (`data_table_task_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_encode_DataProviderId` ON `etl_encode` (`DataProviderId`);

CREATE INDEX IF NOT EXISTS `IX_etl_encode_EncodeParamCombinationId` ON `etl_encode` (`EncodeParamCombinationId`);

CREATE INDEX IF NOT EXISTS `IX_etl_encode_UnitId` ON `etl_encode` (`UnitId`);

CREATE INDEX IF NOT EXISTS `IX_etl_encode_category_encode_series_id` ON `etl_encode_category` (`encode_series_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_encode_category_parent_code` ON `etl_encode_category` (`parent_code`);

CREATE INDEX IF NOT EXISTS `IX_etl_encode_category_slave_code` ON `etl_encode_category` (`slave_code`);

CREATE INDEX IF NOT EXISTS `IX_etl_encode_category_encode_category_code` ON `etl_encode_category_encode` (`category_code`);

CREATE INDEX IF NOT EXISTS `IX_etl_encode_param_encode_param_combination_id` ON `etl_encode_param` (`encode_param_combination_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_encode_param_encode_param_type_id` ON `etl_encode_param` (`encode_param_type_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_encode_wiki_encode` ON `etl_encode_wiki` (`encode`);

CREATE INDEX IF NOT EXISTS `IX_etl_encode_work_flow_encode` ON `etl_encode_work_flow` (`encode`);

CREATE INDEX IF NOT EXISTS `IX_etl_eval_data_eval_mode_id` ON `etl_eval_data` (`eval_mode_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_eval_data_table_field_data_table_field_id` ON `etl_eval_data_table_field` (`data_table_field_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_eval_data_table_field_eval_data_id` ON `etl_eval_data_table_field` (`eval_data_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_eval_mode_eval_mode_type_id` ON `etl_eval_mode` (`eval_mode_type_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_mongo_collection_db_id` ON `etl_mongo_collection` (`db_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_mongo_db_host_id` ON `etl_mongo_db` (`host_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_purview_menu_parent_menu_id` ON `etl_purview_menu` (`parent_menu_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_role_purview_menu_menu_id` ON `etl_role_purview_menu` (`menu_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_table_category_dw_id` ON `etl_table_category` (`dw_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_table_category_parent_id` ON `etl_table_category` (`parent_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_table_category_data_table_data_table_id` ON `etl_table_category_data_table` (`data_table_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_table_category_data_table_table_category_id` ON `etl_table_category_data_table` (`table_category_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_task_task_category_id` ON `etl_task` (`task_category_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_task_transition_table_data_table_id` ON `etl_task_transition_table` (`data_table_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_task_transition_table_task_id` ON `etl_task_transition_table` (`task_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_transition_data_log_data_table_id` ON `etl_transition_data_log` (`data_table_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_transition_handle_handle_type_id` ON `etl_transition_handle` (`handle_type_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_transition_table_field_setting_data_table_field_id` ON `etl_transition_table_field_setting` (`data_table_field_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_transition_table_field_setting_origin_field_id` ON `etl_transition_table_field_setting` (`origin_field_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_transition_table_field_setting_transition_handle_id` ON `etl_transition_table_field_setting` (`transition_handle_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_transition_table_field_setting_transition_table_set_id` ON `etl_transition_table_field_setting` (`transition_table_set_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_transition_table_setting_data_table_id` ON `etl_transition_table_setting` (`data_table_id`);

CREATE INDEX IF NOT EXISTS `IX_etl_transition_table_setting_origin_table_id` ON `etl_transition_table_setting` (`origin_table_id`);
